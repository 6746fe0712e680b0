/*
 * Lets entities with an expiry time, such as AssetDb and TagDb, be handled alike.
 */
using System;

namespace DravaLix.Mobile.Application.Database.DbEntities.Base
{
    public interface IExpirable
    {
        DateTime ExpiredAt { get; set; }
    }
}
