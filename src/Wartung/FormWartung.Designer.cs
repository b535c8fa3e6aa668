namespace IxreZa.Wartung
{
	partial class FormWartung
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.labelCount = new System.Windows.Forms.Label();
			this.buttonRepair = new System.Windows.Forms.Button();
			this.labelResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelCount
			// 
			this.labelCount.Location = new System.Drawing.Point(12, 12);
			this.labelCount.Name = "labelCount";
			this.labelCount.Size = new System.Drawing.Size(360, 30);
			this.labelCount.TabIndex = 0;
			// 
			// buttonRepair
			// 
			this.buttonRepair.Location = new System.Drawing.Point(12, 48);
			this.buttonRepair.Name = "buttonRepair";
			this.buttonRepair.Size = new System.Drawing.Size(160, 24);
			this.buttonRepair.TabIndex = 1;
			this.buttonRepair.Text = "Korrigieren";
			this.buttonRepair.Click += new System.EventHandler(this.buttonRepair_Click);
			// 
			// labelResult
			// 
			this.labelResult.Location = new System.Drawing.Point(12, 80);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(360, 20);
			this.labelResult.TabIndex = 2;
			// 
			// FormWartung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 110);
			this.Controls.Add(this.labelCount);
			this.Controls.Add(this.buttonRepair);
			this.Controls.Add(this.labelResult);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWartung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wartung";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.Button buttonRepair;
		private System.Windows.Forms.Label labelResult;
	}
}
