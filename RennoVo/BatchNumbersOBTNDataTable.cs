/*
 * Builds the XML schema type used when a BatchNumbersOBTNDataTable is serialized, and registers
 * the owning SoldaRenModel schema in the caller's schema set. The returned type accepts any XSD
 * elements followed by one diffgram element, and pins the data set namespace and table type name
 * as fixed attributes. The data set schema is added only when no byte-identical schema is already
 * registered under its target namespace.
 */
using System.Diagnostics;
using System.IO;
using System.Xml.Schema;

namespace RennoVo {
    partial class SoldaRenModel {
        partial class BatchNumbersOBTNDataTable {
            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SoldaRenModel dataSet = new SoldaRenModel();

                XmlSchemaAny schemaAny = new XmlSchemaAny();
                // Zero to unbounded lax elements from the XSD namespace let an inline schema come
                // before the data; decimal.MaxValue means unbounded for MaxOccurs.
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = 0;
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(schemaAny);

                XmlSchemaAny diffgramAny = new XmlSchemaAny();
                // Exactly one lax diffgram element must follow.
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                diffgramAny.MinOccurs = 1;
                diffgramAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramAny);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "BatchNumbersOBTNDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;

                XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                // Each schema already under this namespace is written out and compared byte by
                // byte with the data set schema; a match returns early instead of adding a
                // duplicate.
                if (xs.Contains(dataSetSchema.TargetNamespace)) {
                    MemoryStream dataSetStream = new MemoryStream();
                    MemoryStream existingStream = new MemoryStream();
                    try {
                        dataSetSchema.Write(dataSetStream);
                        foreach (XmlSchema existingSchema in xs.Schemas(dataSetSchema.TargetNamespace)) {
                            // Cleared before each write so bytes left from an earlier schema
                            // cannot remain and change the length.
                            existingStream.SetLength(0);
                            existingSchema.Write(existingStream);
                            // Different lengths cannot match, e.g. 1200 bytes against 1180, so the
                            // byte scan runs only on equal lengths.
                            if (dataSetStream.Length == existingStream.Length) {
                                dataSetStream.Position = 0;
                                existingStream.Position = 0;
                                while (dataSetStream.Position != dataSetStream.Length
                                       && dataSetStream.ReadByte() == existingStream.ReadByte()) {
                                }
                                if (dataSetStream.Position == dataSetStream.Length) {
                                    return type;
                                }
                            }
                        }
                    } finally {
                        dataSetStream.Close();
                        existingStream.Close();
                    }
                }
                xs.Add(dataSetSchema);
                return type;
            }
        }
    }
}
