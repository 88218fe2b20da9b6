/*
 * Content and SEO fields of one fixed page, identified by its Slug.
 */
namespace DichVuSuaChuaNha.Data
{
    public class StaticPageInfo
    {
        public string Slug { get; set; }
        public string Detail { get; set; }
        public string SeoTitle { get; set; }
        public string SeoDescription { get; set; }
        public string SeoKeyword { get; set; }
    }
}
