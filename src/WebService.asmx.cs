/*
 * Serves a fixed country, state and district table to two cascading drop-down lists and to the
 * page's country list. Each method first calls LoadData to fill the instance's list, then filters
 * it on one field and drops repeats, so results keep the order rows were added. The state method
 * picks rows by country and the region method by state, taking the chosen parent value from the
 * toolkit's known-category string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.Services.Description;
using AjaxControlToolkit;

namespace WebApplication2
{
  /// <summary>
  /// Summary description for WebService
  /// </summary>
  [WebService(Namespace = "http://tempuri.org/")]
  [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
  [System.ComponentModel.ToolboxItem(false)]
  [System.Web.Script.Services.ScriptService]
  public class WebService : System.Web.Services.WebService
  {

    /// <summary>
    /// One table row; a district belongs to a state, which belongs to a country.
    /// </summary>
    private class data
    {
      public string Country { get; set; }
      public string State { get; set; }
      public string District { get; set; }
    }



    /// <summary>
    /// Starts empty per instance and is only filled by LoadData, so every reader must call that
    /// first.
    /// </summary>
    List<data> dat = new List<data>();
    private void LoadData()
    {

      dat.Add(new data() { Country = "US", State = "California", District = "San jose" });
      dat.Add(new data() { Country = "US", State = "California", District = "San francisco" });
      dat.Add(new data() { Country = "US", State = "California", District = "Los angeles" });
      dat.Add(new data() { Country = "US", State = "Arizona", District = "Phoenix" });
      dat.Add(new data() { Country = "US", State = "Arizona", District = "Tucson" });
      dat.Add(new data() { Country = "US", State = "Pennyslvania", District = "Indiana" });
      dat.Add(new data() { Country = "US", State = "Pennyslvania", District = "Allentown" });
      dat.Add(new data() { Country = "India", State = "Maharashtra", District = "Raigad" });
      dat.Add(new data() { Country = "India", State = "Maharashtra", District = "Thane" });
      dat.Add(new data() { Country = "India", State = "Maharashtra", District = "Pune" });
      dat.Add(new data() { Country = "India", State = "Maharashtra", District = "Chandrapur" });
      dat.Add(new data() { Country = "India", State = "Andhra pradesh", District = "Hyderabad" });
      dat.Add(new data() { Country = "India", State = "Andhra pradesh", District = "Vizag" });
      dat.Add(new data() { Country = "India", State = "Andhra pradesh", District = "Karimnagar" });
      dat.Add(new data() { Country = "India", State = "Bihar", District = "Bhagalpur" });
      dat.Add(new data() { Country = "India", State = "Bihar", District = "Munger" });




    }
    internal List<string> GetData()
    {
      LoadData();
      // Distinct keeps first-seen order, giving "US" then "India".
      return (from d in dat select d.Country).Distinct().ToList();
    }


    [WebMethod]
    public CascadingDropDownNameValue[] GetStates(string knownCategoryValues, string category)
    {
      LoadData();
      List<CascadingDropDownNameValue> states = new List<CascadingDropDownNameValue>();

      StringDictionary kv =
          CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);
      // The parent's value is read from the key "UnDefined"; for "UnDefined:India;" this yields
      // Maharashtra, Andhra pradesh, Bihar. A missing key gives null, which matches no row, so the
      // result is empty.
      var cty = kv["UnDefined"];

      foreach (var da in dat.Where(x => x.Country == cty))
      {
        // The linear check drops repeated states; each entry uses the state name as both its text
        // and its value.
        if (!states.Any(x => x.name == da.State))
          states.Add(new CascadingDropDownNameValue(da.State, da.State));

      }
      return states.ToArray();
    }





    [WebMethod]
    public CascadingDropDownNameValue[] GetRegions(string knownCategoryValues, string category)
    {
      LoadData();
      List<CascadingDropDownNameValue> regions = new List<CascadingDropDownNameValue>();

      StringDictionary kv =
          CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);
      // For "UnDefined:US;States:Arizona;" this is "Arizona", giving Phoenix and Tucson.
      var st = kv["States"];

      // Rows are matched by state name alone; the country is not checked.
      foreach (var da in dat.Where(x => x.State == st))
      {
        if (!regions.Any(x => x.name == da.District))
          regions.Add(new CascadingDropDownNameValue(da.District, da.District));

      }
      return regions.ToArray();
    }
  }
}
