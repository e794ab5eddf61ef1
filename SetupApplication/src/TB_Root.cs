/*
 * Defines typed tables nested in the TB_Root DataSet. Each is a DataTable subclass that fixes its
 * column layout, hands out typed rows and raises typed change events. The parameterless
 * constructor builds the columns through InitClass and caches them in fields; the serialization
 * constructor and Clone rebind those fields by name through InitVars. NewRow goes through
 * NewRowFromBuilder, so rows are made as the typed row class that the casts expect. The OnRow
 * overrides run the base notification before the typed one, and GetTypedTableSchema adds the
 * DataSet schema to a schema set unless a byte-identical copy is already there.
 */
namespace SetupApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public partial class TB_Root : DataSet
    {
        public partial class TB_InfoDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Calls the base DataTable notification first, so ordinary RowChanged subscribers run
            /// before the null-checked call below. The cast of e.Row throws InvalidCastException
            /// for any row that is not a TB_InfoRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.m != null)
                {
                    this.m(this, new TB_Root.TB_InfoRowChangeEvent((TB_Root.TB_InfoRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs while the edit is still in progress. An exception thrown by the base handlers
            /// or by the call below propagates back to the code that edited the row.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.l != null)
                {
                    this.l(this, new TB_Root.TB_InfoRowChangeEvent((TB_Root.TB_InfoRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs after the row has been marked deleted. Reading the row's current values at this
            /// point throws DeletedRowInaccessibleException, so the event arguments carry the row
            /// and e.Action rather than its data.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.o != null)
                {
                    this.o(this, new TB_Root.TB_InfoRowChangeEvent((TB_Root.TB_InfoRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs before the row is marked deleted, so its current values can still be read here.
            /// The base notification again comes before the null-checked call.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.n != null)
                {
                    this.n(this, new TB_Root.TB_InfoRowChangeEvent((TB_Root.TB_InfoRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely instead of marking it
            /// Deleted. No deleted-state record is left for a later AcceptChanges or RejectChanges;
            /// calling Delete on the row is the path that keeps one.
            /// </summary>
            [DebuggerNonUserCode]
            public void RemoveTB_InfoRow(TB_Root.TB_InfoRow row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the schema type that XML serialization uses for this table: an optional
            /// inline XML Schema section followed by required diffgram content. It also registers
            /// the whole DataSet schema in xs unless an identical schema is already registered
            /// under the same target namespace. The returned type is the same in both cases; only
            /// the side effect on xs differs.
            /// </summary>
            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A throwaway TB_Root instance supplies the DataSet namespace and the serializable
                // schema used below.
                TB_Root root = new TB_Root();
                // The first particle admits zero or more elements from the XML Schema namespace,
                // i.e. an inline schema, and validates them laxly.
                XmlSchemaAny item = new XmlSchemaAny {
                    Namespace = "http://www.w3.org/2001/XMLSchema",
                    MinOccurs = 0M,
                    MaxOccurs = decimal.MaxValue,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                };
                sequence.Items.Add(item);
                // The second particle requires one element from the DataSet diffgram namespace,
                // which is the form DataSet row data takes. MaxOccurs keeps its default of 1.
                XmlSchemaAny any2 = new XmlSchemaAny {
                    Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1",
                    MinOccurs = 1M,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                };
                sequence.Items.Add(any2);
                // Two fixed attributes tie the content to this DataSet's namespace and to this
                // table's class name.
                XmlSchemaAttribute attribute = new XmlSchemaAttribute {
                    Name = "namespace",
                    FixedValue = root.Namespace
                };
                type.Attributes.Add(attribute);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute {
                    Name = "tableTypeName",
                    FixedValue = "TB_InfoDataTable"
                };
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The full DataSet schema must be present in xs once per target namespace. The
                // block below avoids adding a duplicate.
                XmlSchema schemaSerializable = root.GetSchemaSerializable();
                if (xs.Contains(schemaSerializable.TargetNamespace))
                {
                    // Scratch buffers for comparing schemas by their serialized bytes; XmlSchema
                    // has no structural equality to use instead.
                    MemoryStream stream = new MemoryStream();
                    MemoryStream stream2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema2 = null;
                        // The candidate is serialized once. Each schema already registered under
                        // the same target namespace is then written into stream2 and compared
                        // against it.
                        schemaSerializable.Write(stream);
                        IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            schema2 = (XmlSchema) enumerator.Current;
                            // Truncating stream2 before each write keeps bytes from a longer,
                            // earlier schema from trailing into the next comparison.
                            stream2.SetLength(0L);
                            schema2.Write(stream2);
                            // Unequal lengths rule out a match cheaply, so only equal-length pairs
                            // are compared byte by byte.
                            if (stream.Length == stream2.Length)
                            {
                                stream.Position = 0L;
                                stream2.Position = 0L;
                                // Stops at the end of stream or at the first differing byte.
                                // ReadByte advances both positions even on the mismatching byte.
                                // For example, with two 200-byte schemas that differ at byte 50,
                                // stream.Position ends at 51 rather than 200, and the next
                                // registered schema is tried.
                                while ((stream.Position != stream.Length) && (stream.ReadByte() == stream2.ReadByte()))
                                {
                                }
                                // Position reaching Length means every byte matched. The identical
                                // schema is already in xs, so the method returns without adding it
                                // again.
                                if (stream.Position == stream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The finally block closes both streams on every exit path, including the
                        // early return inside the loop.
                        if (stream != null)
                        {
                            stream.Close();
                        }
                        if (stream2 != null)
                        {
                            stream2.Close();
                        }
                    }
                }
                // Reached when xs holds nothing under that target namespace, or when none of the
                // schemas there is byte-identical to the DataSet schema.
                xs.Add(schemaSerializable);
                return type;
            }
        }

        /// <summary>
        /// Table of rows pairing a required module string with a TB_Programs parent through the
        /// TB_Programs_Id column. XmlSchemaProvider makes XmlSerializer take this table's schema
        /// type from the static GetTypedTableSchema below.
        /// </summary>
        [Serializable, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), XmlSchemaProvider("GetTypedTableSchema")]
        public class TB_UninstallBeforeDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// These column references are filled by InitClass or rebound by InitVars; until one of
            /// them runs they are null.
            /// </summary>
            private DataColumn columnTB_Programs_Id;
            private DataColumn columnmodule;
            /// <summary>
            /// Backing delegates for the four typed events. Each is null while no handler is
            /// attached, and the OnRow overrides check for that before invoking.
            /// </summary>
            private TB_Root.TB_UninstallBeforeRowChangeEventHandler uninstallBeforeRowChanging;
            private TB_Root.TB_UninstallBeforeRowChangeEventHandler uninstallBeforeRowChanged;
            private TB_Root.TB_UninstallBeforeRowChangeEventHandler uninstallBeforeRowDeleting;
            private TB_Root.TB_UninstallBeforeRowChangeEventHandler uninstallBeforeRowDeleted;

            /// <summary>
            /// BeginInit and EndInit bracket InitClass, so the column and constraint setup is
            /// applied as one initialization pass.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_UninstallBeforeDataTable()
            {
                this.TableName = "TB_UninstallBefore";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from an existing table without creating any columns.
            /// CaseSensitive, Locale (compared by culture name) and Namespace are set only where
            /// the source overrides its DataSet's value, so otherwise they keep following the
            /// owning DataSet. The source table must belong to a DataSet, because table.DataSet is
            /// dereferenced here.
            /// </summary>
            [DebuggerNonUserCode]
            internal TB_UninstallBeforeDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores columns and rows from the serialized data. InitVars
            /// then points the cached fields at those restored columns by name.
            /// </summary>
            [DebuggerNonUserCode]
            protected TB_UninstallBeforeDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn TB_Programs_IdColumn
            {
                get
                {
                    return this.columnTB_Programs_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn moduleColumn
            {
                get
                {
                    return this.columnmodule;
                }
            }

            /// <summary>
            /// This counts every row in Rows, including rows in Deleted state that have not yet
            /// been accepted.
            /// </summary>
            [Browsable(false), DebuggerNonUserCode]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The underlying Rows indexer throws for an index outside 0 to Count-1. The cast
            /// relies on NewRowFromBuilder having produced the typed row.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_Root.TB_UninstallBeforeRow this[int index]
            {
                get
                {
                    return (TB_Root.TB_UninstallBeforeRow) this.Rows[index];
                }
            }

            /// <summary>
            /// Adds a handler without a lock. The accessor reads the current delegate, builds a
            /// combined list, and installs it only if the field still holds what was read. If
            /// another thread changed the field in between, CompareExchange returns the newer value
            /// and the loop retries from it.
            /// </summary>
            public event TB_Root.TB_UninstallBeforeRowChangeEventHandler TB_UninstallBeforeRowChanging
            {
                add
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowChanging;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Combine(seen, value);
                        // For example, thread A reads null and builds a list holding only handler
                        // A, but thread B installs handler B first. A's swap then fails and
                        // returns B, and A's retry combines B with A, so neither handler is lost.
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowChanging, updated, seen);
                    }
                    while (current != seen);
                }
                // Same compare-and-swap loop used for removal. Delegate.Remove returns null once
                // the last handler goes, and returns the list unchanged when value was never
                // attached.
                remove
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowChanging;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowChanging, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// Same lock-free add and remove pattern as TB_UninstallBeforeRowChanging, applied to
            /// the Changed backing field.
            /// </summary>
            public event TB_Root.TB_UninstallBeforeRowChangeEventHandler TB_UninstallBeforeRowChanged
            {
                add
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowChanged;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Combine(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowChanged, updated, seen);
                    }
                    while (current != seen);
                }
                remove
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowChanged;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowChanged, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// Same lock-free pattern, applied to the Deleting backing field.
            /// </summary>
            public event TB_Root.TB_UninstallBeforeRowChangeEventHandler TB_UninstallBeforeRowDeleting
            {
                add
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowDeleting;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Combine(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowDeleting, updated, seen);
                    }
                    while (current != seen);
                }
                remove
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowDeleting;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowDeleting, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// Same lock-free pattern, applied to the Deleted backing field.
            /// </summary>
            public event TB_Root.TB_UninstallBeforeRowChangeEventHandler TB_UninstallBeforeRowDeleted
            {
                add
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowDeleted;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Combine(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowDeleted, updated, seen);
                    }
                    while (current != seen);
                }
                remove
                {
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler seen;
                    TB_Root.TB_UninstallBeforeRowChangeEventHandler current = this.uninstallBeforeRowDeleted;
                    do
                    {
                        seen = current;
                        TB_Root.TB_UninstallBeforeRowChangeEventHandler updated = (TB_Root.TB_UninstallBeforeRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_UninstallBeforeRowChangeEventHandler>(ref this.uninstallBeforeRowDeleted, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// The row should come from NewTB_UninstallBeforeRow on this table and must not already
            /// belong to a table. Rows.Add applies the module not-null rule at this point and
            /// throws if module is still null.
            /// </summary>
            [DebuggerNonUserCode]
            public void AddTB_UninstallBeforeRow(TB_Root.TB_UninstallBeforeRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and attaches a row in one call, linking it to the given parent when
            /// one is passed.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_Root.TB_UninstallBeforeRow AddTB_UninstallBeforeRow(TB_Root.TB_ProgramsRow parentTB_ProgramsRowByTB_Programs_TB_UninstallBefore, string module)
            {
                TB_Root.TB_UninstallBeforeRow row = (TB_Root.TB_UninstallBeforeRow) this.NewRow();
                // Array positions follow the column order that InitClass adds: index 0 is
                // TB_Programs_Id and index 1 is module.
                object[] destinationArray = new object[] { null, module };
                if (parentTB_ProgramsRowByTB_Programs_TB_UninstallBefore != null)
                {
                    // Copies the value of the parent's first column into the link column. With no
                    // parent, the null entry marks the value as unspecified, so TB_Programs_Id is
                    // left unset.
                    destinationArray[0] = parentTB_ProgramsRowByTB_Programs_TB_UninstallBefore[0];
                }
                row.ItemArray = destinationArray;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Enumerates the Rows collection directly, so rows in Deleted state are included. Each
            /// item is a typed row typed only as object.
            /// </summary>
            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema onto it.
            /// InitVars then rebinds the cached fields by name, so they refer to the columns the
            /// clone actually holds.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                TB_Root.TB_UninstallBeforeDataTable dataTable = (TB_Root.TB_UninstallBeforeDataTable) base.Clone();
                dataTable.InitVars();
                return dataTable;
            }

            /// <summary>
            /// Lets the base Clone and Copy paths produce this typed class rather than a plain
            /// DataTable.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new TB_Root.TB_UninstallBeforeDataTable();
            }

            /// <summary>
            /// Looks columns up by name. A column missing from the collection leaves its field null
            /// rather than raising an error here.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnTB_Programs_Id = base.Columns["TB_Programs_Id"];
                this.columnmodule = base.Columns["module"];
            }

            /// <summary>
            /// Column order here fixes the ItemArray positions that AddTB_UninstallBeforeRow writes
            /// to.
            /// </summary>
            [DebuggerNonUserCode]
            private void InitClass()
            {
                // The Hidden mapping keeps the link column out of the normal element content when
                // the table is written as XML.
                this.columnTB_Programs_Id = new DataColumn("TB_Programs_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnTB_Programs_Id);
                this.columnmodule = new DataColumn("module", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmodule);
                this.columnTB_Programs_Id.Namespace = "http://tempuri.org/Info1.xsd";
                // module is required, so adding a row whose module is null fails.
                this.columnmodule.AllowDBNull = false;
            }

            /// <summary>
            /// The returned row is detached until it is passed to AddTB_UninstallBeforeRow, and its
            /// values start at the column defaults.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_Root.TB_UninstallBeforeRow NewTB_UninstallBeforeRow()
            {
                return (TB_Root.TB_UninstallBeforeRow) this.NewRow();
            }

            /// <summary>
            /// The base NewRow calls this method, which is why every row the table creates is a
            /// TB_UninstallBeforeRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TB_Root.TB_UninstallBeforeRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to the base table, which uses it when it needs the
            /// table's row type.
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(TB_Root.TB_UninstallBeforeRow);
            }

            /// <summary>
            /// Base notification first, then the typed event if any handler is attached. The event
            /// argument carries the typed row and the same action.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.uninstallBeforeRowChanged != null)
                {
                    this.uninstallBeforeRowChanged(this, new TB_Root.TB_UninstallBeforeRowChangeEvent((TB_Root.TB_UninstallBeforeRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before the change is committed. An exception from a handler propagates back
            /// to the code that edited the row.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.uninstallBeforeRowChanging != null)
                {
                    this.uninstallBeforeRowChanging(this, new TB_Root.TB_UninstallBeforeRowChangeEvent((TB_Root.TB_UninstallBeforeRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised after the row is marked deleted, when its current values can no longer be
            /// read.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.uninstallBeforeRowDeleted != null)
                {
                    this.uninstallBeforeRowDeleted(this, new TB_Root.TB_UninstallBeforeRowChangeEvent((TB_Root.TB_UninstallBeforeRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised while the row's values are still readable, before it is marked deleted.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.uninstallBeforeRowDeleting != null)
                {
                    this.uninstallBeforeRowDeleting(this, new TB_Root.TB_UninstallBeforeRowChangeEvent((TB_Root.TB_UninstallBeforeRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Removes the row outright rather than marking it Deleted, so no pending deletion
            /// remains to accept or reject later.
            /// </summary>
            [DebuggerNonUserCode]
            public void RemoveTB_UninstallBeforeRow(TB_Root.TB_UninstallBeforeRow row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same steps as TB_InfoDataTable.GetTypedTableSchema: build the fixed schema type,
            /// then add the DataSet schema to xs unless a byte-identical one is already registered.
            /// Only the fixed tableTypeName value differs.
            /// </summary>
            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                TB_Root root = new TB_Root();
                XmlSchemaAny item = new XmlSchemaAny {
                    Namespace = "http://www.w3.org/2001/XMLSchema",
                    MinOccurs = 0M,
                    MaxOccurs = decimal.MaxValue,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                };
                sequence.Items.Add(item);
                XmlSchemaAny any2 = new XmlSchemaAny {
                    Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1",
                    MinOccurs = 1M,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                };
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute = new XmlSchemaAttribute {
                    Name = "namespace",
                    FixedValue = root.Namespace
                };
                type.Attributes.Add(attribute);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute {
                    Name = "tableTypeName",
                    FixedValue = "TB_UninstallBeforeDataTable"
                };
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema schemaSerializable = root.GetSchemaSerializable();
                // Only schemas under the DataSet's own target namespace are compared; any other
                // namespace leads straight to the Add below.
                if (xs.Contains(schemaSerializable.TargetNamespace))
                {
                    MemoryStream stream = new MemoryStream();
                    MemoryStream stream2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema2 = null;
                        schemaSerializable.Write(stream);
                        IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            schema2 = (XmlSchema) enumerator.Current;
                            stream2.SetLength(0L);
                            schema2.Write(stream2);
                            if (stream.Length == stream2.Length)
                            {
                                stream.Position = 0L;
                                stream2.Position = 0L;
                                // Stops at the end of stream or just past the first differing
                                // byte; only the first case counts as a match.
                                while ((stream.Position != stream.Length) && (stream.ReadByte() == stream2.ReadByte()))
                                {
                                }
                                if (stream.Position == stream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Close();
                        }
                        if (stream2 != null)
                        {
                            stream2.Close();
                        }
                    }
                }
                // Reached when no registered schema matched byte for byte.
                xs.Add(schemaSerializable);
                return type;
            }
        }

        [Serializable, XmlSchemaProvider("GetTypedTableSchema"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TB_BatchesDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Ten column fields, declared in the same order InitClass adds the columns. That order
            /// is also the ItemArray order that AddTB_BatchesRow relies on.
            /// </summary>
            private DataColumn columnTB_Batches_Id;
            private DataColumn columnName;
            private DataColumn columnInstall;
            private DataColumn columnIsInstalledFileFlag;
            private DataColumn columnUnInstall;
            private DataColumn columnChecked;
            private DataColumn columnShowWaitForm;
            private DataColumn columnInstall64;
            private DataColumn columnHideAfterInstallation;
            private DataColumn columnShowInstallMessage;
            /// <summary>
            /// Backing delegates for the four typed Batches events. Each is null when no handler is
            /// attached.
            /// </summary>
            private TB_Root.TB_BatchesRowChangeEventHandler batchesRowChanging;
            private TB_Root.TB_BatchesRowChangeEventHandler batchesRowChanged;
            private TB_Root.TB_BatchesRowChangeEventHandler batchesRowDeleting;
            private TB_Root.TB_BatchesRowChangeEventHandler batchesRowDeleted;

            /// <summary>
            /// Builds the ten columns and the primary-key constraint inside one BeginInit/EndInit
            /// pass.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_BatchesDataTable()
            {
                this.TableName = "TB_Batches";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from the source, taking those that differ from its
            /// DataSet's values. No columns are created, and the source must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCode]
            internal TB_BatchesDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Columns are restored from the serialized data by the base constructor. InitVars then
            /// rebinds the cached fields by name.
            /// </summary>
            [DebuggerNonUserCode]
            protected TB_BatchesDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn TB_Batches_IdColumn
            {
                get
                {
                    return this.columnTB_Batches_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn
            {
                get
                {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn InstallColumn
            {
                get
                {
                    return this.columnInstall;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn IsInstalledFileFlagColumn
            {
                get
                {
                    return this.columnIsInstalledFileFlag;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn UnInstallColumn
            {
                get
                {
                    return this.columnUnInstall;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CheckedColumn
            {
                get
                {
                    return this.columnChecked;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ShowWaitFormColumn
            {
                get
                {
                    return this.columnShowWaitForm;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Install64Column
            {
                get
                {
                    return this.columnInstall64;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn HideAfterInstallationColumn
            {
                get
                {
                    return this.columnHideAfterInstallation;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ShowInstallMessageColumn
            {
                get
                {
                    return this.columnShowInstallMessage;
                }
            }

            /// <summary>
            /// The count includes rows in Deleted state until changes are accepted.
            /// </summary>
            [Browsable(false), DebuggerNonUserCode]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Throws for an index outside 0 to Count-1. The cast relies on NewRowFromBuilder
            /// creating TB_BatchesRow instances.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_Root.TB_BatchesRow this[int index]
            {
                get
                {
                    return (TB_Root.TB_BatchesRow) this.Rows[index];
                }
            }

            /// <summary>
            /// Lock-free subscription: the accessor retries the CompareExchange until no other
            /// thread has replaced the delegate between the read and the swap.
            /// </summary>
            public event TB_Root.TB_BatchesRowChangeEventHandler TB_BatchesRowChanging
            {
                add
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowChanging;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Combine(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowChanging, updated, seen);
                    }
                    while (current != seen);
                }
                remove
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowChanging;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowChanging, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// Same compare-and-swap pattern, applied to the Changed field.
            /// </summary>
            public event TB_Root.TB_BatchesRowChangeEventHandler TB_BatchesRowChanged
            {
                add
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowChanged;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Combine(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowChanged, updated, seen);
                    }
                    while (current != seen);
                }
                remove
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowChanged;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowChanged, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// Same compare-and-swap pattern, applied to the Deleting field.
            /// </summary>
            public event TB_Root.TB_BatchesRowChangeEventHandler TB_BatchesRowDeleting
            {
                add
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowDeleting;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Combine(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowDeleting, updated, seen);
                    }
                    while (current != seen);
                }
                remove
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowDeleting;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowDeleting, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// Same compare-and-swap pattern, applied to the Deleted field.
            /// </summary>
            public event TB_Root.TB_BatchesRowChangeEventHandler TB_BatchesRowDeleted
            {
                add
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowDeleted;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Combine(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowDeleted, updated, seen);
                    }
                    while (current != seen);
                }
                remove
                {
                    TB_Root.TB_BatchesRowChangeEventHandler seen;
                    TB_Root.TB_BatchesRowChangeEventHandler current = this.batchesRowDeleted;
                    do
                    {
                        seen = current;
                        TB_Root.TB_BatchesRowChangeEventHandler updated = (TB_Root.TB_BatchesRowChangeEventHandler) Delegate.Remove(seen, value);
                        current = Interlocked.CompareExchange<TB_Root.TB_BatchesRowChangeEventHandler>(ref this.batchesRowDeleted, updated, seen);
                    }
                    while (current != seen);
                }
            }

            /// <summary>
            /// Rows.Add checks the required columns and the TB_Batches_Id key when the row is
            /// attached. A duplicate key or a null in a required column makes the call throw.
            /// </summary>
            [DebuggerNonUserCode]
            public void AddTB_BatchesRow(TB_Root.TB_BatchesRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates and attaches a fully populated row, letting the table assign the id itself.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_Root.TB_BatchesRow AddTB_BatchesRow(string Name, string Install, string IsInstalledFileFlag, string UnInstall, bool Checked, byte ShowWaitForm, string Install64, bool HideAfterInstallation, bool ShowInstallMessage)
            {
                TB_Root.TB_BatchesRow row = (TB_Root.TB_BatchesRow) this.NewRow();
                // The array length must not exceed the column count, or the ItemArray setter
                // throws. Index 0 stays null, meaning unspecified, so TB_Batches_Id takes its next
                // auto-increment value. For example, on a fresh table with the default seed of 0
                // and step of 1, the first three rows get ids 0, 1 and 2.
                object[] itemArray = new object[10];
                itemArray[1] = Name;
                itemArray[2] = Install;
                itemArray[3] = IsInstalledFileFlag;
                itemArray[4] = UnInstall;
                // The bool and byte arguments are boxed here; for these columns they can never be
                // null through this overload.
                itemArray[5] = Checked;
                itemArray[6] = ShowWaitForm;
                // Install64 allows DBNull, so a null string here is accepted when the row is
                // added.
                itemArray[7] = Install64;
                itemArray[8] = HideAfterInstallation;
                itemArray[9] = ShowInstallMessage;
                // Assigning ItemArray sets every column at once. Rows.Add then attaches the row
                // and raises the changing and changed notifications.
                row.ItemArray = itemArray;
                this.Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the cached column fields after the base copy, so they refer to the clone's
            /// own columns.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                TB_Root.TB_BatchesDataTable dataTable = (TB_Root.TB_BatchesDataTable) base.Clone();
                dataTable.InitVars();
                return dataTable;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new TB_Root.TB_BatchesDataTable();
            }

            /// <summary>
            /// Name-based lookup must match the names InitClass uses; a renamed column would leave
            /// its field null.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnTB_Batches_Id = base.Columns["TB_Batches_Id"];
                this.columnName = base.Columns["Name"];
                this.columnInstall = base.Columns["Install"];
                this.columnIsInstalledFileFlag = base.Columns["IsInstalledFileFlag"];
                this.columnUnInstall = base.Columns["UnInstall"];
                this.columnChecked = base.Columns["Checked"];
                this.columnShowWaitForm = base.Columns["ShowWaitForm"];
                this.columnInstall64 = base.Columns["Install64"];
                this.columnHideAfterInstallation = base.Columns["HideAfterInstallation"];
                this.columnShowInstallMessage = base.Columns["ShowInstallMessage"];
            }

            /// <summary>
            /// Columns are added in ItemArray order. After that, the id column is set up as an
            /// auto-incrementing primary key, and six columns are made required.
            /// </summary>
            [DebuggerNonUserCode]
            private void InitClass()
            {
                // The Hidden mapping keeps the id out of the normal XML element content.
                this.columnTB_Batches_Id = new DataColumn("TB_Batches_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnTB_Batches_Id);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnInstall = new DataColumn("Install", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInstall);
                this.columnIsInstalledFileFlag = new DataColumn("IsInstalledFileFlag", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIsInstalledFileFlag);
                this.columnUnInstall = new DataColumn("UnInstall", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnInstall);
                this.columnChecked = new DataColumn("Checked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnShowWaitForm = new DataColumn("ShowWaitForm", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnShowWaitForm);
                this.columnInstall64 = new DataColumn("Install64", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInstall64);
                this.columnHideAfterInstallation = new DataColumn("HideAfterInstallation", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHideAfterInstallation);
                this.columnShowInstallMessage = new DataColumn("ShowInstallMessage", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnShowInstallMessage);
                // The final argument true makes this unique constraint the table's primary key on
                // TB_Batches_Id. A row whose id duplicates an existing one is rejected with a
                // ConstraintException.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnTB_Batches_Id }, true));
                // AutoIncrement assigns ids from the column's seed and step whenever an added row
                // leaves the id unspecified.
                this.columnTB_Batches_Id.AutoIncrement = true;
                this.columnTB_Batches_Id.AllowDBNull = false;
                this.columnTB_Batches_Id.Unique = true;
                this.columnTB_Batches_Id.Namespace = "http://tempuri.org/Info1.xsd";
                // Name, Install, IsInstalledFileFlag, UnInstall, Checked and ShowWaitForm are
                // required. Install64, HideAfterInstallation and ShowInstallMessage keep
                // AllowDBNull true, so rows built by other paths may hold DBNull in them.
                this.columnName.AllowDBNull = false;
                this.columnInstall.AllowDBNull = false;
                this.columnIsInstalledFileFlag.AllowDBNull = false;
                this.columnUnInstall.AllowDBNull = false;
                this.columnChecked.AllowDBNull = false;
                this.columnShowWaitForm.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row. Its id is assigned from the auto-increment sequence when the
            /// row is created, and the other columns hold their defaults until set.
            /// </summary>
            [DebuggerNonUserCode]
            public TB_Root.TB_BatchesRow NewTB_BatchesRow()
            {
                return (TB_Root.TB_BatchesRow) this.NewRow();
            }

            /// <summary>
            /// Called by the base NewRow, so every row the table creates is a TB_BatchesRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TB_Root.TB_BatchesRow(builder);
            }

            /// <summary>
            /// Tells the base table which typed row class it holds.
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(TB_Root.TB_BatchesRow);
            }

            /// <summary>
            /// Base notification first, then the typed event if any handler is attached.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.batchesRowChanged != null)
                {
                    this.batchesRowChanged(this, new TB_Root.TB_BatchesRowChangeEvent((TB_Root.TB_BatchesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before the change is committed. A handler's exception reaches the code that
            /// edited the row.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.batchesRowChanging != null)
                {
                    this.batchesRowChanging(this, new TB_Root.TB_BatchesRowChangeEvent((TB_Root.TB_BatchesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised after the row is marked deleted; its current values are no longer readable.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.batchesRowDeleted != null)
                {
                    this.batchesRowDeleted(this, new TB_Root.TB_BatchesRowChangeEvent((TB_Root.TB_BatchesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before deletion, while the row's values can still be read.
            /// </summary>
            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.batchesRowDeleting != null)
                {
                    this.batchesRowDeleting(this, new TB_Root.TB_BatchesRowChangeEvent((TB_Root.TB_BatchesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Removes the row from Rows outright instead of marking it Deleted, so the removal
            /// leaves no pending change behind.
            /// </summary>
            [DebuggerNonUserCode]
            public void RemoveTB_BatchesRow(TB_Root.TB_BatchesRow row)
            {
                this.Rows.Remove(row);
            }
        }
    }
}
