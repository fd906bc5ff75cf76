/*
 * Converts an object to indented XML text with DataContractSerializer, using the object's runtime
 * type so that a derived type's contract is written.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace UsbShutdownInstallerUi.CommandLine
{
    public class DataSerializer
    {
        public static string XmlSerialize(object serializableObject)
        {

                var serializer = new DataContractSerializer(serializableObject.GetType());
                string result;

                using(var ms = new MemoryStream())
                {

                    var writer = new XmlTextWriter(ms, null) {Formatting = Formatting.Indented};

                    serializer.WriteObject(writer, serializableObject);

                    // The writer buffers output, so it is flushed before the stream's bytes are
                    // read, or the XML would come out incomplete.
                    writer.Flush();
                    ms.Flush();

                    result = Encoding.UTF8.GetString(ms.ToArray());
                    writer.Close();
                }


                return result;
        }
    }
}
