/*
 * On each load it fills two protected fields for the slide control's markup: the full gallery
 * list, and the static page record found by the fixed slug in Slug.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha.Control
{
    public partial class Home_Slide : System.Web.UI.UserControl
    {
        protected GaleryController ctrGalery = new GaleryController();
        protected List<GaleryInfo> lstInfo = new List<GaleryInfo>();
        /// <summary>
        /// This is the same slug value the contact page uses, so both read one static page record.
        /// </summary>
        private string Slug = "lien-he"; // slug cua trang tinh 
        protected StaticPageInfo _StaticPageInfo = new StaticPageInfo();
        StaticPageController _StaticPageController = new StaticPageController();
        protected void Page_Load(object sender, EventArgs e)
        {
            lstInfo = ctrGalery.ListGalery();
            _StaticPageInfo = _StaticPageController.GetBySlug(Slug);
        }
    }
}
