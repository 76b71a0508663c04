/*
 * Returns the system's serial port names with duplicates removed, sorted by their numeric part and
 * kept only if they start with "COM". ComparePortNames is the comparison used for that sort.
 */
using System;
using System.Collections.Generic;

namespace Konfigurator.Lib
{
    public class eSerialPort
    {
        public static string[] GetPortNames()
        {
            List<string> portList = new List<string>();
            foreach (string portName in System.IO.Ports.SerialPort.GetPortNames())
            {
                if (!portList.Contains(portName))
                    portList.Add(portName);
            }
            // Numeric ordering puts COM10 after COM9 rather than after COM1.
            portList.Sort(ComparePortNames);
            for (int i = 0; i < portList.Count; i++)
            {
                if (string.IsNullOrEmpty(portList[i]) || !portList[i].StartsWith("COM"))
                {
                    portList.RemoveAt(i);
                    // Stepping back after removal keeps the element that shifted into index i from
                    // being skipped.
                    i--;
                }
            }
            return portList.ToArray();
        }
        public static int ComparePortNames(string x, string y)
        {
            string numberString1 = String.Empty;
            string numberString2 = String.Empty;
            foreach (char c in x)
            {
                if (Char.IsDigit(c))
                    numberString1 += c;
            }
            foreach (char c in y)
            {
                if (Char.IsDigit(c))
                    numberString2 += c;
            }
            // All digits in the name are joined, so "COM1A2" counts as 12. A name without digits
            // counts as 0.
            return (!string.IsNullOrEmpty(numberString1) ? int.Parse(numberString1) :0) - (!string.IsNullOrEmpty(numberString2) ? int.Parse(numberString2):0);
        }
    }
}
