using System.Windows.Forms;

namespace IxreZa
{
	/// <summary>
	/// Edits a TK25 sheet (four digits) and its quadrant (1 to 4). OK returns the new values,
	/// Cancel keeps the old ones.
	/// </summary>
	public partial class FormEditMTB : Form
	{
		public FormEditMTB(int TK, int Quadrant)
		{
			this.InitializeComponent();
			this.numericUpDownTK.Value = TK;
			this.numericUpDownQuadrant.Value = Quadrant;
		}

		public int TK()
		{
			return (int)this.numericUpDownTK.Value;
		}

		public int Quadrant()
		{
			return (int)this.numericUpDownQuadrant.Value;
		}
	}
}
