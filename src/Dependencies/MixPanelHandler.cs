/*
 * Sends usage events to Mixpanel. Each public method builds a new property dictionary from its
 * arguments and passes it, with a fixed event name, to one tracker created in the constructor. No
 * other state is kept between calls, so the methods can be called in any order.
 * BackgroundWorkerMixPanel lets a caller run one of these calls off the calling thread by wrapping
 * it in an Action.
 */
using Mixpanel.NET.Events;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dependencies

{
    public class MixPanelHandler
    {
        /// <summary>
        /// Created once per handler instance, and every event method sends through it.
        /// </summary>
        MixpanelTracker _tracker;

        public MixPanelHandler()
        {
            // The token given here decides which Mixpanel project receives every event from this
            // instance.
            _tracker = new Mixpanel.NET.Events.MixpanelTracker("YOUR_MIXPANEL_TOKEN");
        }

        /// <summary>
        /// The flag is sent as the "before MainScrn" property of a "Buy" event, and BtnClose uses
        /// the same key for "Close".
        /// </summary>
        public void BtnBuy(bool before)
        {
            var eventValues = new Dictionary<string, object>();

            eventValues["before MainScrn"] = before;

            _tracker.Track("Buy", eventValues);
        }

        public void BtnActivate(bool main)
        {
            var eventValues = new Dictionary<string, object>();

            eventValues["Main Interface"] = main;

            _tracker.Track("Activate", eventValues);
        }

        /// <summary>
        /// Events with no properties still pass an empty dictionary rather than null.
        /// </summary>
        public void BtnTrial()
        {
            var eventValues = new Dictionary<string, object>();

            _tracker.Track("Continue with Trial", eventValues);
        }

        /// <summary>
        /// The drive string is sent as given, and each bool marks whether that category was chosen.
        /// For example, only images selected sends one true and four false properties.
        /// </summary>
        public void Scan(string drive, bool images, bool videos, bool music, bool documents, bool archive)
        {
            var eventValues = new Dictionary<string, object>();

            eventValues["Selected Drive"] = drive;
            eventValues["Images"] = images;
            eventValues["Videos"] = videos;
            eventValues["Music"] = music;
            eventValues["Documents"] = documents;
            eventValues["Archive"] = archive;

            _tracker.Track("Scan", eventValues);
        }

        public void BtnExport(bool images, bool videos, bool music, bool documents, bool archive, bool other, bool main)
        {
            var eventValues = new Dictionary<string, object>();

            eventValues["Images"] = images;
            eventValues["Videos"] = videos;
            eventValues["Music"] = music;
            eventValues["Documents"] = documents;
            eventValues["Archive"] = archive;
            eventValues["Other"] = other;
            eventValues["Main Interface"] = main;

            _tracker.Track("Export", eventValues);
        }

        public void BtnClose(bool before)
        {
            var eventValues = new Dictionary<string, object>();

            eventValues["before MainScrn"] = before;

            _tracker.Track("Close", eventValues);
        }

        public void BtnStopScan()
        {
            var eventValues = new Dictionary<string, object>();
            _tracker.Track("Stop Scan", eventValues);
        }

        public void BtnUpdateSw()
        {
            var eventValues = new Dictionary<string, object>();
            _tracker.Track("Check For Updates", eventValues);
        }

        /// <summary>
        /// The index is sent as a number under "Index" of a "Tab Home" event, whichever tab it
        /// names.
        /// </summary>
        public void TabSelected(int index)
        {
            var eventValues = new Dictionary<string, object>();
            eventValues["Index"] = index;
            _tracker.Track("Tab Home", eventValues);
        }

        /// <summary>
        /// No total is sent, so 3 images and 2 videos arrive as two separate integer properties.
        /// </summary>
        public void RecoveredItems(int images, int videos, int music, int documents, int archive, int other)
        {
            var eventValues = new Dictionary<string, object>();
            eventValues["Images"] = images;
            eventValues["Videos"] = videos;
            eventValues["Music"] = music;
            eventValues["Documents"] = documents;
            eventValues["Archive"] = archive;
            eventValues["Other"] = other;

            _tracker.Track("Recovered Items", eventValues);
        }

        public void Activated(bool success)
        {
            var eventValues = new Dictionary<string, object>();
            eventValues["Success"] = success;
            _tracker.Track("Activated", eventValues);
        }

        // background worker
        public void BackgroundWorkerMixPanel(System.Action btnFunc)
        {
            // Each call makes a new worker, and RunWorkerAsync runs btnFunc on a thread-pool
            // thread while this method returns at once. Nothing subscribes to RunWorkerCompleted,
            // so the caller is not told when btnFunc finished or whether it threw.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler((object sender2, DoWorkEventArgs e2) => btnFunc());
            bw.RunWorkerAsync();
        }
    }
}
