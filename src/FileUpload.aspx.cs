using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication2
{
  [System.Web.Script.Services.ScriptService]
  public partial class FileUpload : System.Web.UI.Page
  {
    /// <summary>
    /// Builds the country list in-process by calling the service class directly, not through a web
    /// request. It binds the list on the first load only: a postback keeps the list, and the
    /// country chosen in it, from view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
      if (IsPostBack) return;
      ddlCountry.DataSource = new WebService().GetData();
      ddlCountry.DataBind();
    }
  }
}
