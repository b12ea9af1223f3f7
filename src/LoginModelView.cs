/*
 * Holds the user name and password submitted at login, plus an array of login data.
 */
namespace Parking.ParkingModelView
{
    public class LoginModelView
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string[] LoginData { get; set; }
    }
}
