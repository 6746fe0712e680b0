/*
 * Supplies an async SQLite connection to the local database.
 */
using System.Threading.Tasks;
using SQLite;

namespace DravaLix.Mobile.Application.Database.Factories.Contracts
{
    public interface ILocalDatabaseFactory
    {
        Task<SQLiteAsyncConnection> GetDatabaseAsync();
    }
}
