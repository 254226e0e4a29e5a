using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	public static class OpsNamedRanges
	{
		#region Methods

		public static List<NamedRange> GetNamedRanges(Excel.Workbook book)
		{
			List<NamedRange> namedRanges = new List<NamedRange>();
			try
			{
				Excel.Names names = book.Names;
				if (names != null)
				{
					int cnt = names.Count;
					for (int i = 1; i <= cnt; i++)
					{
						Excel.Name name;
						try
						{
							name = names.Item(i, Type.Missing, Type.Missing);
						}
						catch
						{
							//	A COM exception occurs if a name refers to a named range on a deleted sheet
							continue;
						}
						
						if (name != null)
						{
							NamedRange nr = new NamedRange(name);
							if (nr != null)
							{
								namedRanges.Add(nr);
							}
							
							Utilities.MRCO(name);
						}
					}

					Utilities.MRCO(names);
				}

				//	Sort the named ranges by scope, name
				namedRanges.Sort(delegate (NamedRange n1, NamedRange n2)
				{
					int v = n1.Scope.CompareTo(n2.Scope);
					if (v == 0)
					{
						v = n1.Name.CompareTo(n2.Name);
					}
					return v;
				});
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return namedRanges;
		}

		public static void UpdateNamedRanges(Excel.Workbook book, List<NamedRange> namedRanges)
		{
			try
			{
				Excel.Names names = book.Names;
				if (names != null)
				{
					int cnt = names.Count;
					for (int i = 1; i <= cnt; i++)
					{
						Excel.Name name;
						try
						{
							name = names.Item(i, Type.Missing, Type.Missing);
						}
						catch
						{
							//	A COM exception occurs if a name refers to a named range on a deleted sheet
							continue;
						}
						
						if (name != null)
						{
							NamedRange nr = namedRanges.Find(o => { return (o.Name == name.Name); });
							if (nr != null && nr.Dirty == true)
							{
								name.Visible = nr.Visible;
							}

							Utilities.MRCO(name);
						}
					}

					Utilities.MRCO(names);
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}
		#endregion
	}
}
