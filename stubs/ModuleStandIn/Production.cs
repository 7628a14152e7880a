// Stand-in for the radio module (a device): production mode and its radio tests.
using System;

namespace ModuleStandIn
{
    internal partial class Module
    {
        private bool production;
        private DateTime receiveStarted;
        private bool receiving;

        /// <summary>
        /// AT+UPROD enters (1) and leaves (0) production mode; the production commands answer
        /// ERROR outside it. The receive statistics count frames for as long as RX runs.
        /// </summary>
        partial void RegisterProduction()
        {
            KeyLengths["+UPRODPW"] = 1;
            Handle("+UPROD", (s, c) =>
            {
                if (c.IsQuery)
                {
                    s.Info("+UPROD:" + (production ? 1 : 0));
                    return true;
                }
                production = c.IsSet && c.Values[0] == "1";
                receiving = false;
                return c.IsSet;
            });
            Handle("+UPRODPW", (s, c) =>
            {
                if (!production || c.Values.Length < 2)
                {
                    return false;
                }
                Store("+UPRODPW", c.Values[0], c.Values[1]);
                return true;
            });
            Handle("+UPRODPR", (s, c) =>
            {
                string[] names = { null, "bluetooth", "wifi", "ethernet" };
                int type;
                if (!production || !c.IsSet || !int.TryParse(c.Values[0], out type) || type < 1 || type > 3)
                {
                    return false;
                }
                var written = Stored("+UPRODPW").Find(v => v[0] == c.Values[0]);
                s.Info("+UPRODPR:" + (written != null ? written[1] : Identity[names[type]]));
                return true;
            });
            Handle("+UPRODBTDUT", (s, c) => production && c.IsSet);
            Handle("+UPRODWTX", (s, c) =>
            {
                if (c.IsQuery)
                {
                    return Settings(s, c);
                }
                if (!production || c.Values.Length != 6)
                {
                    return false;
                }
                Store("+UPRODWTX", c.Values);
                return true;
            });
            Handle("+UPRODWTXSTOP", (s, c) =>
            {
                Remove("+UPRODWTX", v => true);
                return production;
            });
            Handle("+UPRODWRX", (s, c) =>
            {
                if (!production || c.Values.Length != 3)
                {
                    return false;
                }
                receiving = true;
                receiveStarted = DateTime.Now;
                return true;
            });
            Handle("+UPRODWRXS", (s, c) =>
            {
                if (!production)
                {
                    return false;
                }
                if (c.IsSet)
                {
                    receiveStarted = DateTime.Now;
                    return true;
                }
                // The frame count here comes only from elapsed time, one frame per 10 ms since RX
                // or the last reset, so 2.5 s gives "+UPRODWRXS:250,5"; a real module instead
                // counts the frames its radio receives.
                int frames = receiving ? (int)(DateTime.Now.Subtract(receiveStarted).TotalMilliseconds / 10) : 0;
                s.Info(string.Format("+UPRODWRXS:{0},{1}", frames, frames / 50));
                return true;
            });
        }
    }
}
