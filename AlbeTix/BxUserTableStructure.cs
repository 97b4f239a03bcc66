/*
 * Describes a user table: its names, fields, indexes, logical primary key and foreign keys, which
 * the full constructor copies into the structure's own lists. BxUTObject reads these lists: with
 * no primary-key fields it falls back to Code as the key, and it validates mandatory fields from
 * Fields.
 */
using BelvoTor;

namespace AlbeTix
{
    #region BxUserTableStructure

    public class BxUserTableStructure
    {
        /// <summary>
        /// The shorter constructors pass no logical keys or foreign keys and turn archiving off.
        /// </summary>
        public BxUserTableStructure(string name, string tableModelName, string description, BxUserTableField[] fields, BxUserTableIndex[] keys)
            : this(name, tableModelName, description, fields, keys, null, null, false)
        { }

        public BxUserTableStructure(string name, string tableModelName, string description, BxUserTableField[] fields, BxUserTableIndex[] keys, bool setToFalse)
            : this(name, tableModelName, description, fields, keys, null, null, false)
        { }

        public string TableName;
        public string TableModelName;
        public string Description;

        public BxUserFieldArray Fields = new BxUserFieldArray();
        public bool UseOptimisticCuncurrency = true;
        public BxUserIndexArray Indexes = new BxUserIndexArray();
        public BxUserFieldArray PrimaryKey = new BxUserFieldArray();

        public BxForeignKeyArray ForeignKeys = new BxForeignKeyArray();

        public BxUserFieldArray CustomFields = new BxUserFieldArray();
        
        private bool myDoArchive;
        public bool DoArchive { get { return myDoArchive; } }

        protected BxUserFieldArray myTransientFields;
        /// <summary>
        /// Built on first read and then cached, so fields added to Fields afterwards are not
        /// included.
        /// </summary>
        public BxUserFieldArray TransientFields
        {
            get
            {
                if (myTransientFields == null)
                {
                    myTransientFields = new BxUserFieldArray();
                    foreach (BxUserTableField f in Fields)
                        if (f.IsTransient)
                            myTransientFields.Add(f);
                }
                return myTransientFields;
            }
        }
        /// <summary>
        /// A null array leaves the matching list empty.
        /// </summary>
        public BxUserTableStructure(string name, string tableModelName, string description, BxUserTableField[] fields, BxUserTableIndex[] keys,
            BxUserTableField[] logicalPKs, BxForeignKey[] logicalFKs, bool doArchive)
        {
            TableName = name;
            TableModelName = tableModelName;
            Description = description;
            if (fields != null)
                foreach (BxUserTableField f in fields)
                    Fields.Add(f);
            if (keys != null)
                foreach (BxUserTableIndex f in keys)
                    Indexes.Add(f);
            if (logicalPKs != null)
                foreach (BxUserTableField f in logicalPKs)
                    PrimaryKey.Add(f);
            if (logicalFKs != null)
                foreach (BxForeignKey f in logicalFKs)
                    ForeignKeys.Add(f);
            myDoArchive = doArchive;
        }

    }

    #endregion
}
