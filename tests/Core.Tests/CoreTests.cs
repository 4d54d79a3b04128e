/*
 * Unit tests for how BusinessProxyBase reports changes; the Proxy subclass makes the protected
 * OnPropertyChanged callable so tests can raise change events directly.
 */
using System.Collections.Generic;
using Xunit;

namespace Fenvirix.Motor.Client.Core.Tests
{
    public class Proxy : BusinessProxyBase<object>
    {
        public Proxy(object businessModel) : base(businessModel)
        {
        }

        public void Raise(string name)
        {
            OnPropertyChanged(name);
        }
    }

    public class CoreTests
    {
        [Fact]
        public void NotifiesSubscriber()
        {
            var proxy = new Proxy(null);
            // This raise happens before any handler is attached, so it only checks that raising
            // with no subscribers does not fail and adds nothing to seen.
            proxy.Raise("Name");
            var seen = new List<object>();
            proxy.PropertyChanged += (s, e) => seen.AddRange(new[] { s, e.PropertyName });
            proxy.Raise("Name");
            Assert.Equal(new object[] { proxy, "Name" }, seen);
        }

        [Fact]
        public void NewBusinessModelNotifiesOnce()
        {
            var first = new object();
            var proxy = new Proxy(first);
            var names = new List<string>();
            proxy.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            // Assigning the same instance must raise nothing, so only the switch to second is
            // recorded, as one event with a null property name.
            proxy.BusinessModel = first;
            var second = new object();
            proxy.BusinessModel = second;
            Assert.Same(second, proxy.BusinessModel);
            Assert.Equal(new string[] { null }, names);
        }

        [Fact]
        public void ChangesMakeItDirty()
        {
            var proxy = new Proxy(new object());
            Assert.False(proxy.IsDirty);
            // Raising a property change directly, without replacing the business model, is enough
            // to mark the proxy dirty.
            proxy.Raise("Name");
            Assert.True(proxy.IsDirty);
        }
    }
}
