/*
 * Holds logical elements, visual items, full and partial connections and master sheets paired with
 * their scheme types, and turns the whole set into a GZip-compressed byte array and back.
 * SaveToByteArray writes the instance as UTF-8 XML through a DataContractSerializer into a GZip
 * stream, and LoadFromByteArray runs the same chain in reverse. Both return null instead of
 * throwing. Callers fill the collections, for example with AddFullConnections, before saving.
 */
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Windows;
using System.Xml;

namespace SafePLC.Core
{
    [DataContract]
    class ClipboardFullData
    {
        #region Types

        public static string CBFormat { get => "SafePLCFull"; }

        #endregion Types

        #region Properties

        [DataMember]
        public List<LogicalElementM> LogElements { get; private set; }

        [DataMember]
        public List<VisualCanvasItemM> VisualItems { get; private set; }

        [DataMember]
        public List<ConnectionM> FullConnections { get; private set; }

        [DataMember]
        public Dictionary<VisualConnectorM, string> PartialConnections { get; private set; }

        [DataMember]
        public List<Tuple<SheetM, SchemeTypeM>> MasterSheets { get; private set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// DataContractSerializer does not call constructors when reading, so a loaded object's
        /// collections come from the data, and a member missing from the XML stays null.
        /// </summary>
        public ClipboardFullData()
        {
            LogElements = new List<LogicalElementM>();
            VisualItems = new List<VisualCanvasItemM>();
            FullConnections = new List<ConnectionM>();
            PartialConnections = new Dictionary<VisualConnectorM, string>();
            MasterSheets = new List<Tuple<SheetM, SchemeTypeM>>();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Appends in the given order after any existing entries; duplicates are kept, and a null
        /// sequence throws ArgumentNullException.
        /// </summary>
        public void AddFullConnections(IEnumerable<ConnectionM> connections)
        {
            FullConnections.AddRange(connections);
        }

        public byte[] SaveToByteArray()
        {
            byte[] bytes = null;

            try
            {
                using (var stream = new MemoryStream())
                {
                    using (var gzip = new GZipStream(stream, CompressionMode.Compress))
                    {
                        // The int.MaxValue argument lifts the object-graph item quota so large
                        // selections serialize, and preserveObjectReferences writes each shared
                        // object once and refers to it by id afterwards.
                        var dcs = new DataContractSerializer(typeof(ClipboardFullData), null, int.MaxValue,
                            ignoreExtensionDataObject: false, preserveObjectReferences: true, dataContractSurrogate: null);

                        // Disposing the writer at the end of this statement flushes all XML into
                        // the GZip stream before that stream is closed.
                        using (var writer = XmlWriter.Create(gzip, new XmlWriterSettings { Indent = false, Encoding = Encoding.UTF8 }))
                            dcs.WriteObject(writer, this);
                    }

                    // Read only after the GZip stream is disposed, because its final compressed
                    // block is written on close; reading earlier would give truncated data.
                    bytes = stream.ToArray();
                }
            }
            catch (Exception)
            {
                // Any serialization or I/O failure yields null rather than a partial array.
                return null;
            }

            return bytes;
        }

        /// <summary>
        /// Returns null if an error occurs
        /// </summary>
        public static ClipboardFullData LoadFromByteArray(byte[] data)
        {
            ClipboardFullData clipboardData = null;

            try
            {
                // A null array throws here and is caught, so the method returns null.
                using (var stream = new MemoryStream(data))
                {
                    using (var gzip = new GZipStream(stream, CompressionMode.Decompress))
                    {
                        var dcs = new DataContractSerializer(typeof(ClipboardFullData), null, int.MaxValue,
                            ignoreExtensionDataObject: false, preserveObjectReferences: false, dataContractSurrogate: null);

                        // With verifyObjectName set, reading fails unless the root element matches
                        // this class's data contract, so foreign XML ends in the catch below.
                        using (var reader = XmlReader.Create(gzip))
                            clipboardData = (ClipboardFullData)dcs.ReadObject(reader, verifyObjectName: true);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }

            return clipboardData;
        }
        #endregion Methods
    }
}
