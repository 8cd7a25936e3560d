/*
 * Serves the public product pages. General, products and Women each pass the entire MenProducts
 * table to their view, with no filtering here, so any per-page selection happens in the views.
 * Index renders without a model.
 */
using SelvaRia.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace SelvaRia.Controllers
{
    public class ProductController : Controller
    {
        myDBEntities1 dc = new myDBEntities1();
        // GET: Product
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult General()
        {
            return View(dc.MenProducts.ToList());
        }
        public ActionResult products()
        {
            return View(dc.MenProducts.ToList());
        }
        public ActionResult Women()
        {
            return View(dc.MenProducts.ToList());
        }
    }
}
