/*
 * Serves a star-rating page backed by the oylar table in an Access file under App_Data. The first
 * load shows the vote average and count, and each rating event inserts the chosen value and then
 * redirects so the totals are recomputed.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace ajaxoylama
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                DataTable dt = bilgigetir("SELECT AVG(oy) as oyortalamasi, COUNT(oy) as oysayisi FROM oylar");
                // With no votes AVG yields DBNull, shown as 0; otherwise Convert.ToInt32 rounds
                // ties to even, so 3.5 becomes 4 and 2.5 becomes 2.
                Rating1.CurrentRating = dt.Rows[0]["oyortalamasi"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["oyortalamasi"]);
                oydurumu.Text = String.Format("{0} kişi oy kullandı. Ortalama Oy {1}", dt.Rows[0]["oysayisi"], Rating1.CurrentRating);
            }
        }

        DataTable bilgigetir(string sorgu)
        {
            DataTable sonuc = new DataTable();
            using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0; DATA Source=" + Server.MapPath("App_Data/oylama.accdb")))
            using (OleDbCommand command = new OleDbCommand(sorgu))
            using (OleDbDataAdapter sda = new OleDbDataAdapter())
            {
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                sda.SelectCommand = command;
                // Fill opens and closes the connection itself, so no explicit Open is needed here.
                sda.Fill(sonuc);
            }
            return sonuc;
        }
        protected void oyla(object sender, AjaxControlToolkit.RatingEventArgs e)
        {
            using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0; DATA Source=" + Server.MapPath("App_Data/oylama.accdb")))
            using (OleDbCommand command = new OleDbCommand("INSERT INTO oylar(oy) VALUES(@oy)"))
            {
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@oy", e.Value);
                command.Connection = connection;
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
            // Redirecting to the current URL turns the postback into a GET, so Page_Load reruns
            // with IsPostBack false and shows the updated average and count.
            Response.Redirect(Request.Url.AbsoluteUri);
        }
    }
}
