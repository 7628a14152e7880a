/*
 * Holds one bridge configuration: startup and network flags, five address strings starting empty,
 * and two four-flag lists exposed as Layer2List and Layer3List. SetList rebuilds one of those
 * lists from a line of text split into tokens. The list getters return the live arrays, so callers
 * can change the flags directly.
 */
namespace welranix.s_center
{
    public class BridgeConfiguration
    {
        private bool[][] bridgeList;

        public BridgeConfiguration(int id)
        {
            Id = id;
            bridgeList = new bool[2][];
            bridgeList[0] = new bool[4];
            bridgeList[1] = new bool[4];
            Addresses = new string[5] { "", "", "", "", "" };
        }

        public int Id { get; private set; }

        public bool ActiveOnStartup { get; set; }

        public bool[] Layer2List
        {
            get
            {
                return bridgeList[0];
            }
        }

        public bool[] Layer3List
        {
            get
            {
                return bridgeList[1];
            }
        }

        public bool AttachNetwork { get; set; }

        public string[] Addresses { get; private set; }

        public bool EnableDhcpServer { get; set; }

        public bool DetectAddressConflicts { get; set; }

        /// <summary>
        /// list[1] picks the list, "1" for layer 2 and "2" for layer 3, and list[0] is ignored. The
        /// chosen list is cleared, then each later token "1", "2", "3" or "6" sets flag 0, 1, 2 or
        /// 3, and other tokens are skipped. Example: {x, "2", "1", "6"} gives Layer3List true,
        /// false, false, true. A non-numeric list[1] makes int.Parse throw, and any number other
        /// than 1 or 2 throws on the index.
        /// </summary>
        public void SetList(string[] list)
        {
            int i = int.Parse(list[1]) - 1;
            for (int j = 0; j < bridgeList[i].Length; j++)
            {
                bridgeList[i][j] = false;
            }
            for (int i2 = 2; i2 < list.Length; i2++)
            {
                switch (list[i2])
                {
                    case "1":
                        bridgeList[i][0] = true;
                        break;
                    case "2":
                        bridgeList[i][1] = true;
                        break;
                    case "3":
                        bridgeList[i][2] = true;
                        break;
                    case "6":
                        bridgeList[i][3] = true;
                        break;
                }
            }
        }
    }
}
