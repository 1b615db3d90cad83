/*
 * Exception the folder picker throws when no usable folder is chosen.
 */
using System;

namespace ConvToGis
{
    public class MyException : ApplicationException
    {
    }
}
