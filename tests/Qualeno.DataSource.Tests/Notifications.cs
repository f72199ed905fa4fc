using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace Qualeno.DataSource.Tests
{
    /// <summary>
    /// Records what an object reports, as "Key=Value", checking that it reports itself as sender.
    /// </summary>
    internal sealed class Notifications
    {
        public readonly List<string> Seen = new List<string>();

        public Notifications(INotifyPropertyChanged source)
        {
            source.PropertyChanged += delegate(object Sender, PropertyChangedEventArgs e)
            {
                Assert.Same(source, Sender);
                Seen.Add(e.PropertyName + "=" + ((QualenoPropertyChangedArgs)e).Value);
            };
        }
    }
}
