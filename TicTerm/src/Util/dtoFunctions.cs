/*
 * Converts rows from several typed service DataSet tables into lists of dtoArticle, one entry per
 * row, in table order. Each method walks its table by index, builds a new dtoArticle with an
 * object initializer, and returns the list. An empty table gives an empty list. The methods differ
 * in which fields they fill and how they treat missing values. Callers therefore get null or empty
 * strings depending on the source table.
 */
using System.Collections.Generic;

namespace TicTerm.Util
{
    public static class dtoFunctions
    {
        #region ArticleDTO from Dataset

        /// <summary>
        /// Copies only the ID, barcode, supplier ID and title as they stand, with no null
        /// substitution; ExtendedTitle, MeasureUnit and Active stay null.
        /// </summary>
        public static List<dtoArticle> ListFromArticleSearchDataTable(TicTerm.TicTermTaskService.ListDataSet.ArticleSearchDataTable data)
        {
            List<dtoArticle> result = new List<dtoArticle>();
            for (int i = 0; i < data.Count; i++)
            {
                result.Add(new dtoArticle
                { ArticleID = data[i].ArticleID, Barcode = data[i].BarCode, SupplierArticleID = data[i].SupplierArticleID, Title = data[i].Title });
            }
            return result;
        }
        
        /// <summary>
        /// Fills every field. Null text columns become empty strings, and the boolean Active flag
        /// becomes one of two fixed strings: "Aktiven" when true, "Ne aktiven" when false.
        /// </summary>
        public static List<dtoArticle> ListFromIssueArticleDataTable(TicTerm.TicTermTaskService.IssueDataSet.ArticleDataTable data)
        {
            List<dtoArticle> result = new List<dtoArticle>();
            for (int i = 0; i < data.Count; i++)
            {
                result.Add(new dtoArticle
                {
                    ArticleID = data[i].ArticleID,
                    Barcode = data[i].BarCode == null ? "" : data[i].BarCode,
                    SupplierArticleID = data[i].SupplierArticleID == null ? "" : data[i].SupplierArticleID,
                    Title = data[i].Title == null ? "" : data[i].Title,
                    ExtendedTitle = data[i].ExtendedTitle == null ? "" : data[i].ExtendedTitle,
                    MeasureUnit = data[i].MeasureUnitID == null ? "" : data[i].MeasureUnitID,
                    Active = data[i].Active ? "Aktiven" : "Ne aktiven",
                });
            }
            return result;
        }

        /// <summary>
        /// ArticleID is turned into text with ToString. Barcode and supplier ID are tested with the
        /// generated IsXNull methods, because reading a DBNull column through a typed DataSet
        /// property throws.
        /// </summary>
        internal static List<Util.dtoArticle> ListFromTaskPositionDataTable(TicTermTaskService.dsTasks.TaskPositionDataTable data)
        {
            List<dtoArticle> result = new List<dtoArticle>();
            for (int i = 0; i < data.Count; i++)
            {
                result.Add(new dtoArticle
                {
                    ArticleID = data[i].ArticleID.ToString(),
                    Barcode = data[i].IsBarCodeNull() ? "" : data[i].BarCode,
                    SupplierArticleID = data[i].IsSupplierArticleIDNull() ? "" : data[i].SupplierArticleID,
                    Title = data[i].Title == null ? "" : data[i].Title,
                    ExtendedTitle = data[i].ExtendedTitle == null ? "" : data[i].ExtendedTitle,
                    MeasureUnit = data[i].MeasureUnitID == null ? "" : data[i].MeasureUnitID,
                    Active = data[i].Active ? "Aktiven" : "Ne aktiven",
                });
            }
            return result;
        }

        /// <summary>
        /// Same mapping as the task-position conversion but without Active, which stays null; each
        /// text column that reads null becomes an empty string.
        /// </summary>
        internal static List<Util.dtoArticle> ListFromTidyUpArticleDataTable(TicTerm.TicTermTaskService.TidyUpDataSet.TidyUpArticleDataTable data)
        {
            List<dtoArticle> result = new List<dtoArticle>();
            for (int i = 0; i < data.Count; i++)
            {
                result.Add(new dtoArticle
                {
                    ArticleID = data[i].ArticleID.ToString(),
                    Barcode = data[i].BarCode == null ? "" : data[i].BarCode,
                    SupplierArticleID = data[i].SupplierArticleID == null ? "" : data[i].SupplierArticleID,
                    Title = data[i].Title == null ? "" : data[i].Title,
                    ExtendedTitle = data[i].ExtendedTitle == null ? "" : data[i].ExtendedTitle,
                    MeasureUnit = data[i].MeasureUnitID == null ? "" : data[i].MeasureUnitID,
                });
            }
            return result;
        }

        /// <summary>
        /// Same field mapping as the tidy-up conversion, applied to issue price rows; Active is
        /// left null.
        /// </summary>
        internal static List<Util.dtoArticle> ListFromArticlePriceDataTable(TicTerm.TicTermTaskService.IssueDataSet.ArticlePriceDataTable data)
        {
            List<dtoArticle> result = new List<dtoArticle>();
            for (int i = 0; i < data.Count; i++)
            {
                result.Add(new dtoArticle
                {
                    ArticleID = data[i].ArticleID.ToString(),
                    Barcode = data[i].BarCode == null ? "" : data[i].BarCode,
                    SupplierArticleID = data[i].SupplierArticleID == null ? "" : data[i].SupplierArticleID,
                    Title = data[i].Title == null ? "" : data[i].Title,
                    ExtendedTitle = data[i].ExtendedTitle == null ? "" : data[i].ExtendedTitle,
                    MeasureUnit = data[i].MeasureUnitID == null ? "" : data[i].MeasureUnitID,
                });
            }
            return result;
        }
        #endregion
    }
}
