/*
 * Holds one article's fields as strings, so rows from search, issue, task, tidy-up and price
 * tables can share one shape.
 */
using System;

namespace TicTerm.Util
{

    public class dtoArticle
    {
        public dtoArticle()
        {
        }
        public String ArticleID { get; set; }
        public String Title { get; set; }
        public String ExtendedTitle { get; set; }
        public String SupplierArticleID { get; set; }
        public String Barcode { get; set; }
        public String MeasureUnit { get; set; }
        public String Active { get; set; }
    }

}
