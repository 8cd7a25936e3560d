/*
 * Serves the public site. Index passes all Slider rows to its view. SendEmail builds a message
 * from the posted contact form and sends it over SMTP, then reports the outcome on the contact
 * view. SP checks a username and password against Users and stores the name in Session, which the
 * admin controller's guards read. The remaining actions only render their views.
 */
using SelvaRia.Models;
using System;
using System.Linq;
using System.Web;
using System.Net.Mail;
using System.Net;
using System.Web.Mvc;

namespace SelvaRia.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// One context per controller instance, used by Index and SP.
        /// </summary>
        myDBEntities1 dc = new myDBEntities1();
        public ActionResult Index()
        {
            return View(dc.Sliders.ToList());
        }
        public ActionResult contact()
        {
            return View();
        }
        public ActionResult SendEmail()
        {
            try
            {
                string fromemail = "site.sender@mailer.example";
                string password = "<SMTP_PASSWORD>";
                string toemail = "contact@clinic.example";
                // The recipient string is split on commas so that several addresses can be listed;
                // empty pieces are dropped.
                string[] ToMuliId = toemail.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                MailAddressCollection TOMailList = new MailAddressCollection();
                foreach (string ToEMailId in ToMuliId)
                {
                    // Every recipient gets the same fixed display name.
                    MailAddress ToEmail = new MailAddress(ToEMailId, "Custom display name");
                    TOMailList.Add(ToEmail);
                }
                MailMessage msg = new MailMessage();
                // The host comes from the SMTP_HOST environment variable and falls back to a
                // default host when that variable is unset.
                SmtpClient smtp = new SmtpClient(Environment.GetEnvironmentVariable("SMTP_HOST") ?? "smtp.gmail.com");
                // The body holds the sender's name, email and message from the form; a missing
                // field becomes an empty string in the concatenation.
                msg.Body = "I am " + Request["name"] + "\n " + Request["email"] + "\n Message\n" + Request["message"];
                msg.From = new MailAddress(fromemail);
                foreach (MailAddress personalemailAddress in TOMailList)
                {
                    msg.To.Add(personalemailAddress);
                }
                msg.Subject = Request["subject"];
                // Port 587 together with EnableSsl makes SmtpClient upgrade the connection with
                // STARTTLS before sending the credentials.
                smtp.Port = 587;
                smtp.Credentials = new System.Net.NetworkCredential(fromemail, password);//sender mail credintials
                smtp.EnableSsl = true;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.Send(msg);
                ViewBag.Message = "Sent";
            }
            catch (Exception ex)
            {
                // Any failure, such as a malformed address or a refused connection, shows its
                // exception message in place of Sent.
                ViewBag.Message = ex.Message;
            }

            // Both outcomes render the contact view, where ViewBag.Message carries the result.
            return View("contact");
           
        }
        public  ActionResult about()
        {
            return View();
        }
        public ActionResult gallery()
        {
            return View();
        }
        public ActionResult products()
        {
            return View();
        }
        public ActionResult developer()
        {
            return View();
        }
        public ActionResult SP()
        {
            string name = Request["username"];
            string pass = Request["pass"];
            // This is the same exact-match check as the admin login, but it reads the password
            // from a field named pass.
            var user = dc.Users.Where(n => n.username == name).Where(n => n.password == pass);
            if (user.Any())
            {
                // The session name is set before the redirect, so the admin pages' null checks
                // pass on later requests.
                Session["name"] = name;
                return RedirectToAction("../Admin/Admin_Home");
            }
            else
            {
                return RedirectToAction("login");
            }

        }
        public ActionResult login()
        {
            return View();
        }
        
    }
}
