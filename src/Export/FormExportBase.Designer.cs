namespace IxreZa.Export
{
	partial class FormExportBase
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
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.labelInfo = new System.Windows.Forms.Label();
			this.buttonExport = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.TabIndex = 0;
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.labelInfo);
			this.panelBottom.Controls.Add(this.buttonExport);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Padding = new System.Windows.Forms.Padding(3);
			this.panelBottom.Size = new System.Drawing.Size(500, 30);
			this.panelBottom.TabIndex = 1;
			// 
			// labelInfo
			// 
			this.labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.TabIndex = 0;
			this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonExport
			// 
			this.buttonExport.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.Size = new System.Drawing.Size(110, 24);
			this.buttonExport.TabIndex = 1;
			this.buttonExport.Text = "Export starten";
			this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
			// 
			// FormExportBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.panelBottom);
			this.Name = "FormExportBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Button buttonExport;
	}
}
