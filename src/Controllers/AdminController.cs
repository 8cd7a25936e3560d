/*
 * Runs the admin area. Admin_Home checks a username and password against the Users table and
 * stores the name in Session. Most of the other actions treat a non-null Session["name"] as logged
 * in; without it they redirect to lgin before touching the MenProducts table. The product actions
 * list, create, edit and delete rows. Uploaded images are saved under the site's /images folder,
 * and only their relative path is kept on the product. logout clears the whole session.
 */
using SelvaRia.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace SelvaRia.Controllers
{
    public class AdminController : Controller
    {
        /// <summary>
        /// The context is created with the controller, and every action of that instance reads and
        /// saves through it.
        /// </summary>
        myDBEntities1 dc = new myDBEntities1();
        /// <summary>
        /// Allowed upload extensions, all lower case. The file's extension is lower-cased before
        /// the lookup, so a name like photo.JPG still matches.
        /// </summary>
        static readonly string[] pictures = { ".jpg", ".jpeg", ".png", ".gif", ".webp" };

        public ActionResult lgin()
        {
            // Nulling the session name here means that opening the login page ends any earlier
            // admin session.
            Session["name"] = null;
            return View();
        }
        public ActionResult Admin_Home()
        {
            string name=Request["username"];
            string pass= Request["password"];
            // Both filters must hold, so login needs a Users row whose stored username and
            // password equal the submitted values exactly.
            var user = dc.Users.Where(n => n.username == name).Where(n => n.password== pass);
            if (user.Any())
            {
                Session["name"] = name;
                return RedirectToAction("../Admin/index");
            }
            else
            {
                // A failed login goes to Index, which redirects on to lgin while no session name
                // is set.
                return RedirectToAction("Index");
            }
           
        }
        public ActionResult Index()
        {
            // Any non-null session name counts as logged in; blankpage, charts, forms and tables
            // repeat this same guard.
            if (Session["name"] != null)
            {
                return View();
            }
            return RedirectToAction("lgin");
           
        }
        public ActionResult blankpage()
        {
            if (Session["name"] != null)
            {
                return View();
            }
            return RedirectToAction("lgin");
        }
        public ActionResult charts()
        {
            if (Session["name"] != null)
            {
                // The charts page receives every product row in one list.
                return View(dc.MenProducts.ToList());
            }
            return RedirectToAction("lgin");
        }
        public ActionResult forms()
        {
            if (Session["name"] != null)
            {
                return View(dc.MenProducts.ToList());
            }
            return RedirectToAction("lgin");

        }
        public ActionResult Delete(int id)
        {
            if (Session["name"] == null) return RedirectToAction("lgin");
            // First throws when no product has this id, so an unknown id ends in an exception
            // rather than the redirect.
            var p = dc.MenProducts.Where(s => s.Id == id).First();
            dc.MenProducts.Remove(p);
            dc.SaveChanges();
            return RedirectToAction("charts");
        }
        public ActionResult Edit(int id)
        {
            // The product's fields reach the edit form through ViewBag entries rather than a
            // model; First throws if the id is unknown.
            var p = dc.MenProducts.Where(s => s.Id == id).First();
            ViewBag.Name = p.Name;
            ViewBag.Des = p.Desp;
            ViewBag.type = p.type;
            ViewBag.ID = p.Id;
            ViewBag.img = p.Img;
            return View();
        }
        [HttpPost]
        public ActionResult FUP()
        {
            if (Session["name"] == null) return RedirectToAction("lgin");
            // int.Parse throws when the ID field is missing or not numeric.
            int ID = int.Parse(Request["ID"]);
            // Calling ToString on a missing name field throws, while Des and type simply stay
            // null.
            string name = Request["name"].ToString();
            string Des = Request["Des"];
            string type = Request["type"];
            var p = dc.MenProducts.Where(s => s.Id == ID).First();
            
                HttpPostedFileBase file = Request.Files["Img"];
            // The image is replaced only for a non-empty file with an allowed extension. Otherwise
            // the stored Img path is kept, and the text fields below are still updated.
            if (file != null && file.ContentLength > 0 && pictures.Contains(Path.GetExtension(file.FileName).ToLower()))
            {
                // Only the file-name part is kept, so a client path such as C:\pics\a.png becomes
                // /images/a.png.
                var filepath = "/images/" + Path.GetFileName(file.FileName);
                p.Img = filepath;
                // MapPath turns the site-relative path into a physical path under the application
                // root before the file is written.
                file.SaveAs(Server.MapPath(filepath));
            }
            
            p.Name = name;
            p.Desp = Des;
            p.type = type;
            dc.SaveChanges();
            return RedirectToAction("charts");
        }
        [HttpPost]
        public ActionResult Save()
        {
            if (Session["name"] == null) return RedirectToAction("lgin");
            MenProduct p = new MenProduct();
            p.Name = Request["Name"];
            // The category is read from a form field spelled Cateogry, so the posting form must
            // use that exact name.
            p.type = Request["Cateogry"];
            p.Desp = Request["Desp"];
            HttpPostedFileBase file = Request.Files["Img"];
            // Without an accepted image, the new product is saved with Img left unset.
            if (file != null && file.ContentLength > 0 && pictures.Contains(Path.GetExtension(file.FileName).ToLower()))
            {
                var filepath = "/images/" + Path.GetFileName(file.FileName);
                p.Img = filepath;
                file.SaveAs(Server.MapPath(filepath));
            }
            dc.MenProducts.Add(p);
            dc.SaveChanges();
            return RedirectToAction("forms");
        }
        public ActionResult tables()
        {
            if (Session["name"] != null)
            {
                return View();
            }
            return RedirectToAction("lgin");
        }
        public ActionResult logout()
        {
            // Clear removes every session value, including the name that the admin pages check.
            Session.Clear();
            return RedirectToAction("../Home/Index");
        }
    }

}
