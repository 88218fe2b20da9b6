/*
 * One service record, stored as a row of the ProductInfo table with one column per property.
 */
namespace DichVuSuaChuaNha.Data
{
    public class ProductInfo
    {
        public int? ProductId { get; set; }
        /// <summary>
        /// Empty for top-level services, which ListProductParent selects.
        /// </summary>
        public int? ParentId { get; set; }
        public string Name { get; set; }
        public string Slug { get; set; }
        public string Code { get; set; }
        public string ImageUrl { get; set; }
        public string Description { get; set; }
        public string Contain { get; set; }
        public string SeoTitle { get; set; }
        public string SeoDescription { get; set; }
        public string SeoKeyword { get; set; }
    }
}
