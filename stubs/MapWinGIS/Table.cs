// Stand-in for the MapWinGIS ActiveX component's Table and Field objects (Windows-only COM, not
// available here). The attribute table lives in memory; the .dbf is read with DbfReader and written
// with DbfWriter (NetTopologySuite.IO.Esri), and queries are evaluated by System.Data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;

namespace MapWinGIS
{
    public class Field
    {
        public string Name { get; set; }
        public FieldType Type { get; set; }
        public int Precision { get; set; }
        public int Width { get; set; }
        public string Key { get; set; }
        // The .dbf type the field was read with, so that Date and Logical fields are written back as such.
        internal DbfType DbfType = DbfType.Character;

        internal Field Clone() => (Field)MemberwiseClone();
    }

    public class Table
    {
        internal const int ErrorCannotOpen = 1, ErrorCannotWrite = 2, ErrorIndexOutOfBounds = 3, ErrorNotEditing = 4, ErrorBadValue = 5, ErrorFieldExists = 6;

        internal List<Field> Fields = new List<Field>();
        internal List<object[]> Rows = new List<object[]>();
        internal int LastErrorCode;
        private string _dbfPath;
        private Encoding _encoding;
        private List<Field> _savedFields;
        private List<object[]> _savedRows;

        /// <summary>
        /// Only these six codes exist here, whereas MapWinGIS defines a far longer list of error
        /// codes and messages.
        /// </summary>
        internal static string ErrorMessage(int code)
        {
            switch (code)
            {
                case 0: return "No Error";
                case ErrorCannotOpen: return "The file could not be opened";
                case ErrorCannotWrite: return "The file could not be written";
                case ErrorIndexOutOfBounds: return "Index out of bounds";
                case ErrorNotEditing: return "The table is not in edit mode";
                case ErrorBadValue: return "The value does not suit the field's type";
                case ErrorFieldExists: return "A field of that name already exists";
                default: return "Unknown error";
            }
        }

        internal bool Load(string dbfPath)
        {
            try
            {
                using (var reader = new DbfReader(dbfPath))
                {
                    var fields = reader.Fields.Select(f => new Field
                    {
                        Name = f.Name,
                        Width = f.Length,
                        Precision = f.NumericScale,
                        Key = "",
                        DbfType = f.FieldType,
                        Type = f.FieldType == DbfType.Float || (f.FieldType == DbfType.Numeric && f.NumericScale > 0) ? FieldType.DOUBLE_FIELD
                            : f.FieldType == DbfType.Numeric ? FieldType.INTEGER_FIELD : FieldType.STRING_FIELD,
                    }).ToList();
                    var rows = new List<object[]>();
                    while (reader.Read(out bool deleted))
                    {
                        if (deleted)
                            continue;
                        var row = new object[fields.Count];
                        for (int i = 0; i < fields.Count; i++)
                            row[i] = ToFieldType(fields[i], reader.Fields[i].Value);
                        rows.Add(row);
                    }
                    Fields = fields;
                    Rows = rows;
                    _encoding = reader.Encoding;
                    _dbfPath = dbfPath;
                    return true;
                }
            }
            catch (Exception)
            {
                LastErrorCode = ErrorCannotOpen;
                return false;
            }
        }

        private static object ToFieldType(Field field, object value)
        {
            if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0))
                return DBNull.Value;
            switch (field.Type)
            {
                case FieldType.INTEGER_FIELD: return Convert.ToInt32(value);
                case FieldType.DOUBLE_FIELD: return Convert.ToDouble(value);
                default: return value is DateTime d ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        internal bool StartEditing()
        {
            if (_savedFields == null)
            {
                _savedFields = Fields.Select(f => f.Clone()).ToList();
                _savedRows = Rows.Select(r => (object[])r.Clone()).ToList();
            }
            return true;
        }

        internal bool StopEditing(bool applyChanges)
        {
            if (applyChanges && !Save())
                return false;
            if (!applyChanges && _savedFields != null)
            {
                Fields = _savedFields;
                Rows = _savedRows;
            }
            _savedFields = null;
            _savedRows = null;
            return true;
        }

        private bool Fails(int code)
        {
            LastErrorCode = code;
            return false;
        }

        internal bool InsertField(Field field, ref int index)
        {
            if (_savedFields == null)
                return Fails(ErrorNotEditing);
            // A .dbf's readers look fields up by name without regard to case.
            if (Fields.Any(f => string.Equals(f.Name, field.Name, StringComparison.OrdinalIgnoreCase)))
                return Fails(ErrorFieldExists);
            index = Math.Max(0, Math.Min(index, Fields.Count));
            Fields.Insert(index, field);
            for (int i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i].ToList();
                row.Insert(index, DBNull.Value);
                Rows[i] = row.ToArray();
            }
            return true;
        }

        internal bool DeleteField(int index)
        {
            if (_savedFields == null)
                return Fails(ErrorNotEditing);
            if (index < 0 || index >= Fields.Count)
                return Fails(ErrorIndexOutOfBounds);
            Fields.RemoveAt(index);
            for (int i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i].ToList();
                row.RemoveAt(index);
                Rows[i] = row.ToArray();
            }
            return true;
        }

        internal bool SetCell(int fieldIndex, int shapeIndex, object value)
        {
            if (_savedFields == null)
                return Fails(ErrorNotEditing);
            if (fieldIndex < 0 || fieldIndex >= Fields.Count || shapeIndex < 0 || shapeIndex >= Rows.Count)
                return Fails(ErrorIndexOutOfBounds);
            try
            {
                Rows[shapeIndex][fieldIndex] = ToFieldType(Fields[fieldIndex], value);
                return true;
            }
            catch (Exception)
            {
                return Fails(ErrorBadValue);
            }
        }

        private bool Save()
        {
            try
            {
                var dbfFields = Fields.Select(ToDbfField).ToList();
                using (var writer = new DbfWriter(_dbfPath, dbfFields, _encoding))
                {
                    foreach (var row in Rows)
                    {
                        for (int i = 0; i < Fields.Count; i++)
                            dbfFields[i].Value = ToDbfValue(Fields[i], row[i]);
                        writer.Write();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return Fails(ErrorCannotWrite);
            }
        }

        private static DbfField ToDbfField(Field f)
        {
            switch (f.Type)
            {
                case FieldType.INTEGER_FIELD: return new DbfNumericInt32Field(f.Name, Math.Max(1, Math.Min(f.Width, 10)));
                case FieldType.DOUBLE_FIELD: return new DbfNumericDoubleField(f.Name, Math.Max(3, Math.Min(f.Width, 19)), Math.Max(1, f.Precision));
                default:
                    if (f.DbfType == DbfType.Date) return new DbfDateField(f.Name, 8);
                    if (f.DbfType == DbfType.Logical) return new DbfLogicalField(f.Name, 1);
                    return new DbfCharacterField(f.Name, Math.Max(1, Math.Min(f.Width, 254)));
            }
        }

        private static object ToDbfValue(Field f, object value)
        {
            if (value is DBNull)
                return null;
            if (f.Type == FieldType.STRING_FIELD && f.DbfType == DbfType.Date)
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            if (f.Type == FieldType.STRING_FIELD && f.DbfType == DbfType.Logical)
                return bool.Parse((string)value);
            return value;
        }

        /// <summary>
        /// Expressions are evaluated by DataTable.Select, so the accepted functions and syntax are
        /// those of System.Data, not the MapWinGIS expression parser; only the quoting of strings
        /// is translated.
        /// </summary>
        public bool Query(string Expression, ref object Result, ref string ErrorString)
        {
            var table = new DataTable();
            foreach (var f in Fields)
                table.Columns.Add(f.Name, f.Type == FieldType.INTEGER_FIELD ? typeof(int) : f.Type == FieldType.DOUBLE_FIELD ? typeof(double) : typeof(string));
            foreach (var row in Rows)
                table.Rows.Add(row);
            try
            {
                var found = table.Select(SingleQuoted(Expression));
                Result = found.Select(r => table.Rows.IndexOf(r)).ToArray();
                ErrorString = found.Length > 0 ? "" : "Selection is empty";
                return found.Length > 0;
            }
            catch (Exception ex)
            {
                ErrorString = ex.Message;
                return false;
            }
        }

        // The query builder writes strings in double quotes; System.Data reads them in single quotes.
        private static string SingleQuoted(string expression)
        {
            var sb = new StringBuilder();
            char quote = '\0';
            foreach (char c in expression)
            {
                if (quote == '\0' && (c == '"' || c == '\''))
                {
                    quote = c;
                    sb.Append('\'');
                }
                else if (c == quote)
                {
                    quote = '\0';
                    sb.Append('\'');
                }
                else
                    sb.Append(quote == '"' && c == '\'' ? "''" : c.ToString());
            }
            return sb.ToString();
        }
    }
}
