/*
 * Serves the home page and a login form; a posted login is checked through the business layer,
 * then either redirected to the parking admin area or shown again with an error.
 */
using Parking.BusinessLayer;
using Parking.ParkingModelView;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Parking.Controllers
{
    public class HomeController : Controller
    {
        ParkingBusinessLayer pb = new ParkingBusinessLayer();
        public ActionResult Index()
        {
            return View();
        }
        [HttpGet]
        public ActionResult Login()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Login(LoginModelView loginmv)
        {
            pb = new ParkingBusinessLayer();
            // The lookup runs before the empty-field check, so it runs even for blank input.
            loginmv.LoginData = pb.getLoginData(loginmv);
            // The cookie is appended on every post, whether or not the login succeeds.
            HttpCookie usercookie = new HttpCookie("name", loginmv.UserName);
            Response.AppendCookie(usercookie);
            if (!string.IsNullOrEmpty(loginmv.UserName) && !string.IsNullOrEmpty(loginmv.Password))
            {
                // Any returned record counts as a valid login.
                if (loginmv.LoginData.Count() > 0)
                {                                        
                    return RedirectToAction("Index", "AddParking", new { Message = "AdminPanel" });
                }
                else
                {
                    ViewBag.vshow = "Invalid Email Id or Password";
                }
            }
            else
            {
                ViewBag.vshow = "Please enter Email Id and Password";
            }
            // Both failure paths show the form again, with the message in ViewBag.vshow.
            return View();
        }
    }
}
