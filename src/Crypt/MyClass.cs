/*
 * Saves a list of Account objects as XML and loads it back into the same list. When the file is
 * missing, loading first writes the current list there, so the read returns that same list.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Konfigurator.Crypt
{
    public static class MyClass
    {
        public static void SerializeObject(this List<Account> list, string fileName)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<Account>));
            if (File.Exists(fileName))
            {
                // OpenWrite does not truncate, so deleting first keeps a shorter document from
                // leaving old trailing bytes.
                File.Delete(fileName);
            }

            using (FileStream file = File.OpenWrite(fileName))
            {
                ser.Serialize(file, list);
            }
        }

        public static void Deserialize(this List<Account> list, string fileName)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<Account>));
            if (!File.Exists(fileName))
                list.SerializeObject(fileName);
            using (FileStream file = File.OpenRead(fileName))
            {
                List<Account> tempList = (List<Account>)ser.Deserialize(file);
                // Clearing only after a successful read leaves the list untouched if
                // deserialization throws.
                list.Clear();
                list.AddRange(tempList);
            }
        }
    }
}
