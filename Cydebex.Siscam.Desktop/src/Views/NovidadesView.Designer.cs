namespace Cydebex.Siscam.Desktop.Views
{
    partial class NovidadesView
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
            this.NovidadesTichTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // NovidadesTichTextBox
            // 
            this.NovidadesTichTextBox.BackColor = System.Drawing.Color.White;
            this.NovidadesTichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NovidadesTichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NovidadesTichTextBox.Location = new System.Drawing.Point(0, 0);
            this.NovidadesTichTextBox.Margin = new System.Windows.Forms.Padding(10);
            this.NovidadesTichTextBox.Name = "NovidadesTichTextBox";
            this.NovidadesTichTextBox.ReadOnly = true;
            this.NovidadesTichTextBox.Size = new System.Drawing.Size(800, 500);
            this.NovidadesTichTextBox.TabIndex = 0;
            this.NovidadesTichTextBox.Text = "";
            // 
            // NovidadesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NovidadesTichTextBox);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "NovidadesView";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox NovidadesTichTextBox;
    }
}
