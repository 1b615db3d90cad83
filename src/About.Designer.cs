namespace ConvToGis
{
    partial class About
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label m_labelName;
        private System.Windows.Forms.Button m_btnOk;

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            m_labelName = new System.Windows.Forms.Label();
            m_btnOk = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // m_labelName
            // 
            m_labelName.Location = new System.Drawing.Point(12, 12);
            m_labelName.Name = "m_labelName";
            m_labelName.Size = new System.Drawing.Size(260, 40);
            m_labelName.TabIndex = 0;
            // 
            // m_btnOk
            // 
            m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            m_btnOk.Location = new System.Drawing.Point(197, 60);
            m_btnOk.Name = "m_btnOk";
            m_btnOk.Size = new System.Drawing.Size(75, 23);
            m_btnOk.TabIndex = 1;
            m_btnOk.Text = "OK";
            // 
            // About
            // 
            AcceptButton = m_btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 95);
            Controls.Add(m_btnOk);
            Controls.Add(m_labelName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "О программе ConvToGis";
            ResumeLayout(false);
        }

        #endregion
    }
}
