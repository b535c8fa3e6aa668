/*
 * Builds a DataSet whose tables and columns are read, once per instance, from an XSD schema
 * embedded in the assembly. Each property looks up one table by name. The adapter classes below
 * hold no query logic and share only a settable ClearBeforeFill flag.
 */
using System.Data;

namespace IxreZa
{
	/// <summary>
	/// The details of one find, as the two forms bind and fill them. The tables and their columns
	/// come from DataSetFund.xsd.
	/// </summary>
	public class DataSetFund : DataSet
	{
		public DataSetFund()
		{
			// The name must match the embedded resource's name, including its namespace prefix;
			// GetManifestResourceStream returns null when no resource has that name.
			using (System.IO.Stream S = typeof(DataSetFund).Assembly.GetManifestResourceStream("IxreZa.DataSetFund.xsd"))
			{
				// The schema must be read before any property is used, because Tables is empty
				// until then.
				this.ReadXmlSchema(S);
			}
		}

		/// <summary>
		/// Each property looks up the name on every call, and a name missing from the schema gives
		/// null rather than an exception.
		/// </summary>
		public DataTable CollectionEvent { get { return this.Tables["CollectionEvent"]; } }
		public DataTable CollectionEventLocalisation { get { return this.Tables["CollectionEventLocalisation"]; } }
		public DataTable CollectionEventLocalisationToponym { get { return this.Tables["CollectionEventLocalisationToponym"]; } }
		public DataTable Collection { get { return this.Tables["Collection"]; } }
		public DataTable IdentificationUnitAnalysis { get { return this.Tables["IdentificationUnitAnalysis"]; } }
		public DataTable IdentificationUnitAnalysis1 { get { return this.Tables["IdentificationUnitAnalysis1"]; } }
		public DataTable Identification { get { return this.Tables["Identification"]; } }
		public DataTable LastIdentification { get { return this.Tables["LastIdentification"]; } }
		public DataTable CollectionSpecimen { get { return this.Tables["CollectionSpecimen"]; } }
		public DataTable CollectionAgent { get { return this.Tables["CollectionAgent"]; } }
		public DataTable CollectionSpecimenReference { get { return this.Tables["CollectionSpecimenReference"]; } }
	}
}

namespace IxreZa.DataSetFundTableAdapters
{
	/// <summary>
	/// The forms fill the tables through Connection.FillTable; the adapters only carry the
	/// designer's ClearBeforeFill setting.
	/// </summary>
	public class TableAdapter
	{
		/// <summary>
		/// Defaults to false until it is set.
		/// </summary>
		public bool ClearBeforeFill { get; set; }
	}

	/// <summary>
	/// There is one adapter class for each table property above, and none adds anything to the
	/// base.
	/// </summary>
	public class CollectionEventTableAdapter : TableAdapter { }
	public class CollectionEventLocalisationTableAdapter : TableAdapter { }
	public class CollectionEventLocalisationToponymTableAdapter : TableAdapter { }
	public class CollectionTableAdapter : TableAdapter { }
	public class IdentificationUnitAnalysisTableAdapter : TableAdapter { }
	public class IdentificationUnitAnalysis1TableAdapter : TableAdapter { }
	public class IdentificationTableAdapter : TableAdapter { }
	public class LastIdentificationTableAdapter : TableAdapter { }
	public class CollectionSpecimenTableAdapter : TableAdapter { }
	public class CollectionAgentTableAdapter : TableAdapter { }
	public class CollectionSpecimenReferenceTableAdapter : TableAdapter { }
}
