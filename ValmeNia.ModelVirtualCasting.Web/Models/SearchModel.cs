using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValmeNia.ModelVirtualCasting.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Web.Models
{
    /// <summary>
    /// The filters of the model search; Serialize makes them one URL-safe string for the results'
    /// address, and Deserialize reads it back.
    /// </summary>
    public class SearchModel
    {
        public SearchModel()
        {
            CurrentCountry = new Country();
        }

        public string Nickname { get; set; }
        public string Firstname { get; set; }
        public string Gender { get; set; }
        public Country CurrentCountry { get; set; }

        public string Serialize()
        {
            string text = string.Join("\n", Nickname, Firstname, Gender, CurrentCountry.CountryID);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public static SearchModel Deserialize(string filter)
        {
            var model = new SearchModel();
            if (string.IsNullOrEmpty(filter))
                return model;
            string base64 = filter.Replace('-', '+').Replace('_', '/');
            base64 += new string('=', (4 - base64.Length % 4) % 4);
            string[] values = Encoding.UTF8.GetString(Convert.FromBase64String(base64)).Split('\n');
            model.Nickname = values[0];
            model.Firstname = values[1];
            model.Gender = values[2];
            model.CurrentCountry.CountryID = int.Parse(values[3]);
            return model;
        }
    }

    /// <summary>
    /// One page of the search's results; BaseUrl is the address of a page, with "[page]" in place
    /// of its number.
    /// </summary>
    public class SearchModelResult
    {
        public SearchModelResult(int pageNumber, int pages, IQueryable<Model> models)
        {
            PageNumber = pageNumber;
            Pages = pages;
            Items = models.ToList();
        }

        public int PageNumber { get; private set; }
        public int Pages { get; private set; }
        public IList<Model> Items { get; private set; }
        public string BaseUrl { get; set; }
    }

    public class HomepageViewModel
    {
        public IList<ModelDTO> Models { get; set; }
        public IList<NewsDTO> News { get; set; }
    }
}
