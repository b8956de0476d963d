/*
 * Serializes any object to an XML string by writing it with XmlSerializer into an in-memory
 * stream, loading that stream into an XmlDocument and returning the document's InnerXml. Any
 * failure is logged and rethrown wrapped in a general Exception, and the stream is closed on both
 * paths.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Reflection;

namespace Butler2.Helper
{
    public class ModelToXmlConverter
    {
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Method to transform an object to an Xml dump
        /// </summary>
        /// <param name="objectToTransform">Object to transform to Xml</param>
        /// <returns>xml string</returns>
        public static string GetXMLFromObject(object objectToTransform)
        {
            var xmlDoc = new XmlDocument();
            MemoryStream memoryStream = new MemoryStream();
            try
            {
                log.Info("Serialize xml to object");
                var serializer = new XmlSerializer(objectToTransform.GetType());
                serializer.Serialize(memoryStream, objectToTransform);
                // Rewind to the start so Load reads what Serialize just wrote; left at the end,
                // the load would find no content and throw.
                memoryStream.Position = 0;
                xmlDoc.Load(memoryStream);
            }
            catch (Exception ex)
            {
                log.Error("Exception occured during Model-Xml COnversion", ex);
                throw new System.Exception("Exception", ex);
            }
            finally
            {
                if (memoryStream != null)
                {
                    log.Info("Close xml stream");
                    memoryStream.Close();
                }
            }
            return xmlDoc.InnerXml;
        }
    }
}
