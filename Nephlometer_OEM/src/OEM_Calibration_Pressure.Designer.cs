namespace Nephlometer_OEM
{
    partial class OEM_Calibration_Pressure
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
            this.SuspendLayout();
            // 
            // OEM_Calibration_Pressure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "OEM_Calibration_Pressure";
            this.Text = "OEM Calibration Pressure";
            this.ResumeLayout(false);
        }
    }
}
