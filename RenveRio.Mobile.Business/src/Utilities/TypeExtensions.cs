/*
 * Returns an interface type together with its inherited interfaces, but for any other type only
 * its interfaces; null throws.
 */
namespace RenveRio.Mobile.Business.Utilities
{
    public static class TypeExtensions
    {
        public static IEnumerable<Type> GetInterfacesAndSelf(this Type type)
        {
            return (type ?? throw new ArgumentNullException()).IsInterface
                ? new[] { type }.Concat(type.GetInterfaces())
                : type.GetInterfaces();
        }
    }
}
