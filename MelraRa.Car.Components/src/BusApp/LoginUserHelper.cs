/*
 * Keeps the signed-in user's state in static fields shared across the process and set by
 * Admin_UserApp.Login.
 */
namespace MelraRa.Car.Components.BusApp
{
    /// <summary>
    /// 用户登录状态保持
    /// </summary>
    public class LoginUserHelper

    {
        public static bool IsLogined;
        public static int LoginUserID;
        public static string LoginAccount;
        public static int ShopID;

    }
}
