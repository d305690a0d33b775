using Xunit;
namespace tpv.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Sqlite_Loads() { Assert.NotNull(typeof(Mono.Data.Sqlite.SqliteConnection)); }
    }
}
