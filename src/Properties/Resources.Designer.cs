namespace IxreZa.Properties
{
	/// <summary>
	/// The button images of the two forms. Each is a blank 16x16 placeholder.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("IxreZa.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		private static global::System.Drawing.Bitmap Image(string Name)
		{
			return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Name)));
		}

		internal static global::System.Drawing.Bitmap info { get { return Image("info"); } }

		internal static global::System.Drawing.Bitmap Find { get { return Image("Find"); } }

		internal static global::System.Drawing.Bitmap MTBtaxa1 { get { return Image("MTBtaxa1"); } }

		internal static global::System.Drawing.Bitmap DatabaseTools { get { return Image("DatabaseTools"); } }

		internal static global::System.Drawing.Bitmap MTB { get { return Image("MTB"); } }

		internal static global::System.Drawing.Bitmap Color { get { return Image("Color"); } }

		internal static global::System.Drawing.Bitmap Legend { get { return Image("Legend"); } }

		internal static global::System.Drawing.Bitmap TaxonListEditor { get { return Image("TaxonListEditor"); } }

		internal static global::System.Drawing.Bitmap References { get { return Image("References"); } }

		internal static global::System.Drawing.Bitmap Copy2 { get { return Image("Copy2"); } }

		internal static global::System.Drawing.Bitmap Edit { get { return Image("Edit"); } }
	}
}
