/*
 * Reads and saves fixed pages in the XML store, using Slug as the key; there is no insert, so a
 * page must already exist.
 */
using System;
using System.Linq;

namespace DichVuSuaChuaNha.Data
{
    public class StaticPageController : XmlStore
    {
        public StaticPageInfo GetBySlug(string slug)
        {
            return Select<StaticPageInfo>(i => string.Equals(i.Slug, slug, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        }

        public void UpdateStaticPage(StaticPageInfo info)
        {
            Update(info, "Slug");
        }
    }
}
