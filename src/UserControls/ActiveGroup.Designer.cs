namespace Konfigurator.UserControls
{
    partial class ActiveGroup
    {
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.AutoSize = true;
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.groupBox.Size = new System.Drawing.Size(556, 325);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            // 
            // ActiveGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox);
            this.Name = "ActiveGroup";
            this.Size = new System.Drawing.Size(556, 325);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.GroupBox groupBox;
    }
}
