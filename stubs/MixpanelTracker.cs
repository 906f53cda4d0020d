// Stand-in for the Mixpanel analytics service (Mixpanel.NET is not served by NuGet): each event
// is written as one line on standard output, its name followed by its properties.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mixpanel.NET.Events
{
    public class MixpanelTracker
    {
        public MixpanelTracker(string token)
        {
        }

        public bool Track(string eventName, IDictionary<string, object> properties)
        {
            Console.WriteLine("Mixpanel " + eventName + properties.Aggregate("", (line, p) => line + " " + p.Key + "=" + p.Value));
            return true;
        }
    }
}
