/*
 * Wraps cached data with a flag telling whether its stored expiry has passed.
 */
namespace DravaLix.Mobile.Application.Services.Dtos
{
    public class CachedItem<T>
    {
        public T Data { get; set; }

        public bool Expired { get; set; }
    }
}
