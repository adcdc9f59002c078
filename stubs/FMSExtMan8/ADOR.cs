// Stand-in for ADOR, the "Microsoft ActiveX Data Objects Recordset" type library (msador15.dll), with only
// the members 002_QuadeLix calls: a Recordset over rows held in memory, its Fields and Field, and the
// DataTypeEnum values it tests. A NULL value reads as DBNull.Value, as ADO gives it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ADOR
{
    public enum DataTypeEnum
    {
        adEmpty = 0, adInteger = 3, adSingle = 4, adDouble = 5, adBoolean = 11, adVarWChar = 202, adDBTimeStamp = 135
    }

    public class Recordset
    {
        readonly string[] names;
        readonly List<object[]> rows;
        int pos;
        bool open = true;

        /// <summary>
        /// Arrives open and on its first row; an ADO Recordset starts closed and gets its rows from
        /// Open.
        /// </summary>
        public Recordset(string[] names, List<object[]> rows)
        {
            this.names = names;
            this.rows = rows;
            pos = rows.Count > 0 ? 0 : -1;
        }

        void CheckOpen()
        {
            if (!open) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
        }

        /// <summary>
        /// Always the row count here; ADO gives -1 where the cursor cannot count records, as with a
        /// forward-only one.
        /// </summary>
        public int RecordCount { get { CheckOpen(); return rows.Count; } }
        public bool EOF { get { CheckOpen(); return rows.Count == 0 || pos >= rows.Count; } }
        public bool BOF { get { CheckOpen(); return rows.Count == 0 || pos < 0; } }
        public void MoveFirst() { CheckOpen(); pos = 0; }
        public void MoveLast() { CheckOpen(); pos = rows.Count - 1; }
        public void MoveNext()
        {
            if (EOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            pos++;
        }
        public void MovePrevious()
        {
            if (BOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            pos--;
        }
        public void Close() { CheckOpen(); open = false; }

        public Fields Fields
        {
            get
            {
                CheckOpen();
                if (EOF || BOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
                var list = new List<Field>();
                for (int i = 0; i < names.Length; i++)
                    list.Add(new Field(names[i], rows[pos][i]));
                return new Fields(list);
            }
        }
    }

    public class Fields : IEnumerable
    {
        readonly List<Field> list;
        internal Fields(List<Field> list) { this.list = list; }
        public int Count => list.Count;
        public Field this[object index]
        {
            get
            {
                if (index is int i) return list[i];
                Field f = list.Find(x => string.Equals(x.Name, index.ToString(), StringComparison.OrdinalIgnoreCase));
                if (f == null) throw new IndexOutOfRangeException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
                return f;
            }
        }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class Field
    {
        internal Field(string name, object value) { Name = name; Value = value ?? DBNull.Value; }
        public string Name { get; }
        public object Value { get; }
        public int ActualSize => Value is DBNull ? 0 : Value is string s ? s.Length * 2 : 8;
        /// <summary>
        /// Read from the current value, so a NULL gives adEmpty in any column; ADO reports the
        /// column's declared type whatever the value.
        /// </summary>
        public DataTypeEnum Type
        {
            get
            {
                switch (Value)
                {
                    case DateTime _: return DataTypeEnum.adDBTimeStamp;
                    case bool _: return DataTypeEnum.adBoolean;
                    case int _: return DataTypeEnum.adInteger;
                    case float _: return DataTypeEnum.adSingle;
                    case double _: return DataTypeEnum.adDouble;
                    case string _: return DataTypeEnum.adVarWChar;
                    default: return DataTypeEnum.adEmpty;
                }
            }
        }
    }
}
