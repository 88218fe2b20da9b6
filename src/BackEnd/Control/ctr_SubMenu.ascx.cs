/*
 * Builds a two-level admin submenu from an XML file read into a DataSet with three tables: root
 * nodes with a group, entries per group, and links per entry. Page_Load sets the file path and
 * calls ShowMenu, which binds the outer repeater to the entries of the group that owns the "root"
 * request value. The repeater's ItemDataBound handler then binds each entry's nested repeater to
 * the links that share its Brand_Id. The properties at the end keep selection state in Session, so
 * it lasts across requests.
 */
namespace BackEnd.Control
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Web.UI.WebControls;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Web.Services;

    public class ctr_SubMenu : System.Web.UI.UserControl
    {
        protected Literal txtTitle;
        protected Repeater rptSubMenuRoot;

        private string xmlPath = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            // The path is virtual, and both ShowMenu and the item handler resolve it with
            // Server.MapPath, so this assignment must run before ShowMenu.
            xmlPath = "/admin/App_Data/AdminSubMenu.xml";
            
            
            txtTitle.Text = "";
            ShowMenu();
        }

        /// <summary>
        /// Falls back to 7 when Session holds nothing; a stored value that does not parse, such as
        /// "abc", makes TryParse set the result to 0, not 7.
        /// </summary>
        private int SubMenuSelectGroup
        {
            get
            {
                int groupId = 7;
                if (Session["SubMenuSelectGroup"] != null)
                {
                    int.TryParse(Session["SubMenuSelectGroup"].ToString(), out groupId);

                }
                return groupId;
            }
            set
            {
                Session["SubMenuSelectGroup"] = value;
            }
        }
        /// <summary>
        /// Hiển thị Menu
        /// </summary>
        private void ShowMenu()
        {
            // Any failure is swallowed and the repeater stays unbound, so the menu renders empty;
            // examples are a missing file, a missing "root" parameter, or a root with no matching
            // row, where indexing [0] of an empty result throws.
            try
            {
                DataSet ds = new DataSet();

                ds.ReadXml(Server.MapPath(xmlPath));

                //lấy nhóm của node hiện tại
                string Groups_Id = ds.Tables[0].Select("Id = '" + Request["root"].Replace("'", "''") + "'")[0]["Groups_Id"].ToString();
                // The group id goes in unquoted, so it is compared as a number: a root row with
                // Groups_Id 2 gives the filter "Groups_Id = 2".
                DataRow[] drs = ds.Tables[1].Select("Groups_Id = " + Groups_Id);

                // ImportRow copies only columns whose names match, so the copy keeps just
                // Brand_Id, Text and Groups_Id in that order; the item handler relies on Brand_Id
                // being column 0.
                DataTable clone = new DataTable();

                clone.Columns.Add("Brand_Id");
                clone.Columns.Add("Text");
                clone.Columns.Add("Groups_Id");

                for (int i = 0; i < drs.Length; i++)
                {
                    clone.ImportRow(drs[i]);
                }
                rptSubMenuRoot.DataSource = clone;
                rptSubMenuRoot.DataBind();
            }
            catch
            {
            }
        }

        protected void rptSubMenuRoot_ItemDatabound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // The XML is parsed again for every bound item, so a menu with five entries reads
                // the file six times per request.
                DataSet ds = new DataSet();

                ds.ReadXml(Server.MapPath(xmlPath));

                // Column 0 of the bound row is Brand_Id, because of the column order set in
                // ShowMenu.
                DataRow[] drs = ds.Tables[2].Select("Brand_Id = " + ((DataRowView)e.Item.DataItem)[0].ToString());
                DataTable clone = new DataTable();

                clone.Columns.Add("NavigateUrl");
                clone.Columns.Add("Text");
                clone.Columns.Add("FunctionObjectId");
                clone.Columns.Add("Brand_Id");
                for (int i = 0; i < drs.Length; i++)
                {
                    clone.ImportRow(drs[i]);
                }

                ((Repeater)e.Item.FindControl("rptSubMenuItem")).DataSource = clone;
                ((Repeater)e.Item.FindControl("rptSubMenuItem")).DataBind();
            }
            catch
            {
            }

        }

        public static bool CheckPermissionForm(long? EmployeeId, string Action)
        {
            return false;
        }

        public string SelectedMenuItem
        {
            get
            {
                if (Session["SelectedMenuItem"] == null)
                {
                    return null;
                }

                return (string)Session["SelectedMenuItem"];
            }

            set { Session["SelectedMenuItem"] = value; }
        }

        public string SelectedMenuItemTitle
        {
            get
            {
                if (Session["SelectedMenuItemTitle"] == null)
                {
                    return null;
                }

                return (string)Session["SelectedMenuItemTitle"];
            }

            set { Session["SelectedMenuItemTitle"] = value; }
        }

        public int SelectedMenuItemIndex
        {
            get
            {
                if (Session["SelectedMenuItemIndex"] == null)
                {
                    return 0;
                }

                return (int)Session["SelectedMenuItemIndex"];
            }

            set { Session["SelectedMenuItemIndex"] = value; }
        }
    }
}
