namespace GalnoDor
{
    partial class PDAT_Model1_Measure
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDAT_Model1_Measure));
            this.SuspendLayout();
            // 
            // PDAT_Model1_Measure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, TopYNodebuttonWarning);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PDAT_Model1_Measure";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PDAT_Model1_Measure_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PDAT_Model1_Measure_FormClosed);
            this.Load += new System.EventHandler(this.PDAT_Model1_Measure_Load);
            this.Shown += new System.EventHandler(this.PDAT_Model1_Measure_Shown);
            this.SizeChanged += new System.EventHandler(this.PDAT_Model1_Measure_SizeChanged);
            this.ResumeLayout(false);
        }
    }
}
