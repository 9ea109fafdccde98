namespace KenZennedex2
{
    partial class Zennedex_UserData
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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            for (int i = 0; i < Zennedex_main.headsu; i++)
            {
                this.labels[i] = new System.Windows.Forms.Label();
                this.labels[i].Location = new System.Drawing.Point(15, 18 + i * 32);
                this.labels[i].Size = new System.Drawing.Size(90, 20);
                this.textBoxes[i] = new System.Windows.Forms.TextBox();
                this.textBoxes[i].Location = new System.Drawing.Point(110, 15 + i * 32);
                this.textBoxes[i].Size = new System.Drawing.Size(200, 20);
                this.textBoxes[i].TabIndex = i;
                this.Controls.Add(this.labels[i]);
                this.Controls.Add(this.textBoxes[i]);
            }
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(110, 210);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 30);
            this.button1.TabIndex = 6;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(215, 210);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 30);
            this.button2.TabIndex = 7;
            this.button2.Text = "キャンセル";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Zennedex_UserData
            // 
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ClientSize = new System.Drawing.Size(330, 255);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Zennedex_UserData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label[] labels = new System.Windows.Forms.Label[Zennedex_main.headsu];
        private System.Windows.Forms.TextBox[] textBoxes = new System.Windows.Forms.TextBox[Zennedex_main.headsu];
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
