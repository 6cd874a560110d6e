namespace ajaxoylama
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;

        protected global::AjaxControlToolkit.Rating Rating1;

        protected global::System.Web.UI.WebControls.Label oydurumu;
    }
}
