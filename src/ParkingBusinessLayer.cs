/*
 * Checks credentials by reading the login text file and returning every line that equals the user
 * name and password joined by one space.
 */
using Parking.ParkingModelView;
using System.IO;
using System.Linq;
using System.Web.Hosting;

namespace Parking.BusinessLayer
{
    public class ParkingBusinessLayer
    {
        public string[] getLoginData(LoginModelView loginmv)
        {
            // Matching is exact and case-sensitive: user "ann" with password "x1" matches only a
            // line "ann x1". An empty array means no match.
            return File.ReadAllLines(HostingEnvironment.MapPath("~/App_Data/Login.txt"))
                .Where(l => l == loginmv.UserName + " " + loginmv.Password).ToArray();
        }
    }
}
