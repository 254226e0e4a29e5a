/*
 * Pairs a column of table 1 with a column of table 2 by index and name.
 */
namespace Valsavo
{
	public class TableMatchProperties
	{
		public int Column1Index { get; private set; }
		public int Column2Index { get; private set; }
		public string Column1Name { get; private set; }
		public string Column2Name { get; private set; }

		public TableMatchProperties(
			int col1Index,
			string col1Name,
			int col2Index,
			string col2Name)
		{
			this.Column1Index = col1Index;
			this.Column2Index = col2Index;
			this.Column1Name = col1Name;
			this.Column2Name = col2Name;
			// Ordinal comparison: equal names such as ID become Table1_ID and Table2_ID, while ID
			// and id stay as they are.
			if (this.Column1Name == this.Column2Name)
			{
				this.Column1Name =
					"Table1_" +
							this.Column1Name;
				this.Column2Name =
					"Table2_" +
							this.Column2Name;
			}
		}
	}
}
