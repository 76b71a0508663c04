using System;
using System.Collections.Generic;
using System.IO;

namespace Konfigurator.Crypt
{
    
    public class AllAccount
    {
        public List<Account> AllAccounts;
        public Account CurrentUser;

        public AllAccount()
        {
            AllAccounts = new List<Account>();
            CurrentUser = new Account();
            AllAccounts.Deserialize(@".\acc.xml");
        }

        /// <summary>
        /// Serializes an object. 
        /// </summary>
        /// <param name="obj">Object to serialize</param>
        /// <param name="filename">Filename to save</param>
        /// <returns>Returns whether successful or not</returns>
        public static bool SaveXml(object obj, string filename) 
        { 
            bool success = false; 

            using(StreamWriter writer = new StreamWriter(filename)) 
            { 
                try
                { 
                    System.Xml.Serialization.XmlSerializerNamespaces ns = new
                        System.Xml.Serialization.XmlSerializerNamespaces(); 
                    ns.Add("",""); 

                    // persist object to xml
                    System.Xml.Serialization.XmlSerializer serializer = 
                        new System.Xml.Serialization.XmlSerializer(
                        obj.GetType()); 
                    serializer.Serialize(writer, obj, ns);
                    success = true; 
                }
                catch(Exception) 
                { 

                } 
                finally 
                { 
                    writer.Close(); 
                } 
            } 

            return success; 
        } 

        /// <summary>
        /// Deserializes an xml file into an object
        /// </summary>
        /// <param name="type">Object type to load</param>
        /// <param name="filename">Path of save</param>
        /// <returns>Returns the object of the saved file, or null on failure</returns>
        public static object LoadXml(Type type, string filename) 
        { 
            object obj = null; 

            using(StreamReader reader = new StreamReader(filename)) 
            { 
                try
                { 
                    // read xml document as file
                    System.Xml.Serialization.XmlSerializer serializer = 
                        new System.Xml.Serialization.XmlSerializer(type); 
                    obj = serializer.Deserialize(reader); 
                }
                catch(Exception) 
                { 

                } 
                finally 
                {
                    reader.Close(); 
                } 
            } 

            return obj;
        }
    }
}
