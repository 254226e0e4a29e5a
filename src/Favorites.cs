using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Valsavo
{
	
	/// <summary>
	/// This object stores an Excel formula by name, the regular formula,
	/// and the formula converted to R1C1. Formulas from groups or saved in 
	/// QATs whose formulas are saved in A1 style reference syntax cannot
	/// be copied to cells on the worksheet without being converted from the
	/// A1 style. Therefore, the formula reference style is converted and 
	/// then tracked when saved to this favorite object. This object is 
	/// tracked as well as Valsavo Favorite object groups in the 
	/// FavoritesCollection object which is a "main container" of information.
	/// </summary>
    [Serializable]
    public class Favorite
	{
        public string Title { get; set; }
        public string FilePath { get; set; }
        public string BookName { get; set; }
        public string SheetName { get; set; }
        public string RangeAddress { get; set; } 
	}
	
	[Serializable]
	public class FavoritesGroup
	{
        public string GroupName { get; set; }
        public List<Favorite> FavoritesList { get; set; }

        /// <summary>
        /// This property allows getting a count of all the favorites in the collection, list, array, dictionary.
        /// </summary>
        [XmlIgnore]
        public int Count
        {
            get { return FavoritesList.Count; }
        }

        public FavoritesGroup()
        {
            FavoritesList = new List<Favorite>();
        }
    }

	/// <summary>
	/// FavoriteFormula object that is tracked in the FavoritesCollection.
	/// </summary>
    [Serializable]
    public class FavoriteFormula
    {
        public string FormulaName { get; set; }
        public string FormulaDesc { get; set; }
        public string FormulaRC { get; set; }

        public override string ToString()
        {
            return FormulaRC + " (" + FormulaDesc + ")";
        }
    }
	
    
	/// <summary>
	/// Favorites collection object containing groups of favorites and formulae (Favorites group and Formula objects).
	/// </summary>
    [Serializable,
    XmlRoot("FavoritesCollection")]
    public class FavoritesCollection
	{
        public List<FavoritesGroup> Groups { get; set; }
        public List<FavoriteFormula> Formulas { get; set; }

        /// <summary>
        /// This property allows getting a count of all the objects in the collection, list, array, dictionary.
        /// </summary>
        [XmlIgnore]
        public int Count
        {
            get { return Groups.Count; }
        }

        public FavoritesCollection()
        {
            Groups = new List<FavoritesGroup>();
            Formulas = new List<FavoriteFormula>();
        }
    }

    public static class FavoritesEx
    {
        public static void SortCollection(FavoritesCollection fc)
        {
            if (fc == null)
                return;

            SortFavoritesGroups(fc.Groups);
            SortFormulaList(fc.Formulas);
        }

        public static void SortFavoritesGroups(List<FavoritesGroup> groups)
        {
            if (groups == null || groups.Count == 0)
                return;

            //sort favorites in groups
            foreach (FavoritesGroup grp in groups)
            {
                SortFavoriteList(grp.FavoritesList);
            }

            groups.Sort(delegate (FavoritesGroup g1, FavoritesGroup g2) { return g1.GroupName.CompareTo(g2.GroupName); });
        }

        public static void SortFavoriteList(List<Favorite> favorites)
        {
            if (favorites == null || favorites.Count == 0)
                return;

            favorites.Sort(delegate (Favorite f1, Favorite f2) { return (f1.Title.CompareTo(f2.Title)); });
        }

        public static void SortFormulaList(List<FavoriteFormula> formulas)
        {
            if (formulas == null || formulas.Count == 0)
                return;

            formulas.Sort(delegate (FavoriteFormula f1, FavoriteFormula f2) 
            {
                int Result = 0;

                Result = f1.FormulaName.CompareTo(f2.FormulaName);
                if (Result == 0)
                    Result = f1.FormulaRC.CompareTo(f2.FormulaRC);

                return Result;
            });
        }
    }
}
