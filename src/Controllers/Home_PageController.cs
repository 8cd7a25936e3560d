/*
 * Serves static content pages. Each action renders the view that matches its action name and
 * passes no model or ViewBag data, so changing a page means editing its view.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace SelvaRia.Controllers
{
    public class Home_PageController : Controller
    {
        // GET: Home_Page
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Ere_Dys()
        {
            return View();
        }
        public ActionResult male_inf()
        {
            return View();
        }
        public  ActionResult pre_er()
        {
            return View();
        }
        public ActionResult Female()
        {
            return View();
        }
        public ActionResult Bowl()
        {
            return View();
        }
        public ActionResult Stomach()
        {
            return View();
        }
        public ActionResult Asthma()
        {
            return View();
        }
    }
}
