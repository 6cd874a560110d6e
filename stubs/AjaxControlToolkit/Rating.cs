// Stand-in for the AJAX control toolkit: only what this site's page uses.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }

    public class RatingEventArgs : EventArgs
    {
        public string Value { get; set; }
    }

    public class Rating : WebControl, IPostBackEventHandler
    {
        public int CurrentRating { get; set; }

        public event EventHandler<RatingEventArgs> Changed;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Always draws five stars; the toolkit's Rating takes its star count from MaxRating.
            for (int yildiz = 1; yildiz <= 5; yildiz++)
            {
                writer.Write("<a href=\"{0}\">{1}</a>", Page.ClientScript.GetPostBackClientHyperlink(this, yildiz.ToString()), yildiz <= CurrentRating ? "★" : "☆");
            }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            Changed?.Invoke(this, new RatingEventArgs { Value = eventArgument });
        }
    }
}
