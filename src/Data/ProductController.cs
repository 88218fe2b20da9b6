/*
 * Queries and changes services in the XML store, keyed by ProductId; top-level services have no
 * ParentId.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DichVuSuaChuaNha.Data
{
    public class ProductController : XmlStore
    {
        public List<ProductInfo> ListProduct()
        {
            return Select<ProductInfo>(i => true);
        }

        /// <summary>
        /// Các dịch vụ không có ParentId
        /// </summary>
        public List<ProductInfo> ListProductParent()
        {
            return Select<ProductInfo>(i => !i.ParentId.HasValue);
        }

        public ProductInfo GetProduct(int? productId)
        {
            // A null id matches rows whose ProductId is empty, since lifted == treats two nulls as
            // equal.
            return Select<ProductInfo>(i => i.ProductId == productId).FirstOrDefault();
        }

        public ProductInfo GetProductBySlug(string slug)
        {
            // Matches the slug ignoring case and returns the first match in file order, or null.
            return Select<ProductInfo>(i => string.Equals(i.Slug, slug, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        }

        public void InsertProduct(ProductInfo info)
        {
            Insert(info, "ProductId");
        }

        public void UpdateProduct(ProductInfo info)
        {
            // Throws if no stored row has info's ProductId.
            Update(info, "ProductId");
        }

        public void DeleteProduct(int productId)
        {
            Delete<ProductInfo>("ProductId", productId);
        }
    }
}
