/*
 * Orders port names by the integer after their first three characters, so "COM9" sorts before
 * "COM10". Nulls sort first.
 */
using System;
using System.Collections;

namespace welranix.s_center
{
    public class ComPortComparer: IComparer 
    {
        public int Compare(object x, object y)
        {
            if (x == null && y == null)
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }

            string dx = x.ToString();
            string dy = y.ToString();

            // If either name is too short, or not numeric after three characters, both names are
            // compared as plain strings instead.
            try
            {
                int nx = ExtractPortNumber(dx);
                int ny = ExtractPortNumber(dy);
                return nx.CompareTo(ny);
            }
            catch
            {
                return dx.CompareTo(dy);
            }
        }

        private int ExtractPortNumber(string comPort)
        {
            comPort = comPort.Substring(3);
            return int.Parse(comPort);
        }
    }
}
