/*
 * Turns a non-null object into Base64 text of the UTF-8 bytes of its ToString result, so the value
 * 42 gives "NDI=". A null ToString result throws InvalidOperationException.
 */
using System.Text;

namespace RenveRio.Mobile.Business.Utilities
{
    public static class Hashing
    {
        public static string Md5Base64Encoded(object obj)
        {
            ArgumentNullException.ThrowIfNull(obj);
            var objAsString = obj.ToString();
            if (objAsString is null)
            {
                throw new InvalidOperationException(nameof(objAsString));
            }

            var bytes = Encoding.UTF8.GetBytes(objAsString);

            return Convert.ToBase64String(bytes);
        }
    }
}
