using System;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Shares a collection with other tests that change App statics, so they never run at the same
    /// time.
    /// </summary>
    [Collection("App.Jazyk")]
    public class HelpersLockEditRecordTests
    {
        [Fact]
        public void LockedRecord_IsReadOnlyForAnotherUser_UntilClosed()
        {
            string puvodni = App.LogonName;
            // A random id keeps clear of locks left in the shared store by other runs.
            int id = new Random().Next(1000000, 2000000);
            try
            {
                App.LogonName = "uzivatelA";
                LockEditRecord a = new LockEditRecord();
                Assert.True(a.EnableEditRecord(id));
                a.InsertRecord();
                // The lock holder may reopen its own record.
                Assert.True(a.EnableEditRecord(id));

                App.LogonName = "uzivatelB";
                LockEditRecord b = new LockEditRecord();
                Assert.False(b.EnableEditRecord(id));
                // A refused check reports who holds the lock.
                Assert.Equal("uzivatelA", b.LogonName);

                a.UpdateRecord();
                // UpdateRecord keeps the lock; only CloseRecord releases it.
                Assert.False(b.EnableEditRecord(id));
                a.CloseRecord();
                Assert.True(b.EnableEditRecord(id));
            }
            finally
            {
                App.LogonName = puvodni;
            }
        }
    }
}
