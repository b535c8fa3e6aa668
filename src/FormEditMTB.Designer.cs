namespace IxreZa
{
	partial class FormEditMTB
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
			this.labelTK = new System.Windows.Forms.Label();
			this.numericUpDownTK = new System.Windows.Forms.NumericUpDown();
			this.labelQuadrant = new System.Windows.Forms.Label();
			this.numericUpDownQuadrant = new System.Windows.Forms.NumericUpDown();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuadrant)).BeginInit();
			this.SuspendLayout();
			// 
			// labelTK
			// 
			this.labelTK.Location = new System.Drawing.Point(12, 15);
			this.labelTK.Name = "labelTK";
			this.labelTK.Size = new System.Drawing.Size(70, 20);
			this.labelTK.Text = "TK25:";
			// 
			// numericUpDownTK
			// 
			this.numericUpDownTK.Location = new System.Drawing.Point(88, 12);
			this.numericUpDownTK.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.numericUpDownTK.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownTK.Name = "numericUpDownTK";
			this.numericUpDownTK.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownTK.TabIndex = 0;
			this.numericUpDownTK.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			// 
			// labelQuadrant
			// 
			this.labelQuadrant.Location = new System.Drawing.Point(12, 43);
			this.labelQuadrant.Name = "labelQuadrant";
			this.labelQuadrant.Size = new System.Drawing.Size(70, 20);
			this.labelQuadrant.Text = "Quadrant:";
			// 
			// numericUpDownQuadrant
			// 
			this.numericUpDownQuadrant.Location = new System.Drawing.Point(88, 40);
			this.numericUpDownQuadrant.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
			this.numericUpDownQuadrant.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownQuadrant.Name = "numericUpDownQuadrant";
			this.numericUpDownQuadrant.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownQuadrant.TabIndex = 1;
			this.numericUpDownQuadrant.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(12, 72);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(70, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(88, 72);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(70, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Abbrechen";
			// 
			// FormEditMTB
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(172, 107);
			this.Controls.Add(this.labelTK);
			this.Controls.Add(this.numericUpDownTK);
			this.Controls.Add(this.labelQuadrant);
			this.Controls.Add(this.numericUpDownQuadrant);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEditMTB";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "TK25/Quadrant";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuadrant)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label labelTK;
		private System.Windows.Forms.NumericUpDown numericUpDownTK;
		private System.Windows.Forms.Label labelQuadrant;
		private System.Windows.Forms.NumericUpDown numericUpDownQuadrant;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
