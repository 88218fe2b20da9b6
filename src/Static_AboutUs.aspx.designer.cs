namespace DichVuSuaChuaNha {
    
    
    public partial class Static_AboutUs {
        
        /// <summary>
        /// phWhyWorkWithUs control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.PlaceHolder phWhyWorkWithUs;
        
        /// <summary>
        /// phService_Other control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.PlaceHolder phService_Other;
    }
}
