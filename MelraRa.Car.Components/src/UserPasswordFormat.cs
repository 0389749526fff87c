/*
 * Gives each user password format a fixed integer code, with clear text as zero, the enum's
 * default value.
 */
namespace MelraRa.Car.Components
{
    /// <summary>
    /// 用来标识用户密码格式的枚举类型
    /// </summary>
    public enum UserPasswordFormat
    {
        ClearText = 0,
        MD5Hash = 1,
        Sha1Hash = 2,
        Encrypted = 3
    }
}
