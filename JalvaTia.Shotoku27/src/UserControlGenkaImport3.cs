/*
 * Shows the import result: Init sets the message label to a failure or a success text according to
 * formGenkaImport.IsImportError.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace JalvaTia.Shotoku27
{
    public class UserControlGenkaImport3 : UserControl
    {
        private FormGenkaImport formGenkaImport;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMessage;

        public UserControlGenkaImport3()
        {
            InitializeComponent();
        }
        public UserControlGenkaImport3(FormGenkaImport form_)
        {
            this.InitializeComponent();
            this.formGenkaImport = form_;
        }
        /// <summary>
        /// Reads formGenkaImport, which only the form-taking constructor assigns. It is called once
        /// IsImportError has been set, and until then the label keeps the designer's success text.
        /// </summary>
        public void Init()
        {
            if (formGenkaImport.IsImportError == true)
            {
                labelMessage.Text = "減価償却データの連動に失敗しました。";
            }
            else
            {
                labelMessage.Text = "減価償却データを正常に連動しました。";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.Location = new System.Drawing.Point(28, 24);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(280, 23);
            this.labelMessage.TabIndex = 4;
            this.labelMessage.Text = "減価償却データを正常に連動しました。";
            // 
            // UserControlGenkaImport3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelMessage);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlGenkaImport4";
            this.Size = new System.Drawing.Size(369, 123);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
