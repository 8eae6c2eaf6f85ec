// Stand-in for the MapWinGIS ActiveX component's Shapefile object (Windows-only COM, not available
// here). It reads the .shp header's shape type and keeps the .dbf table in memory; the .dbf is read
// and written through NetTopologySuite.IO.Esri (see Table.cs). Only the members the editor calls.
using System;
using System.IO;

namespace MapWinGIS
{
    public interface ICallback
    {
    }

    public class Shape
    {
    }

    public class Shapefile : IShapefile
    {
        private string _filename = "";
        private ShpfileType _shapeType = ShpfileType.SHP_NULLSHAPE;
        private Table _table = new Table();
        private bool[] _selected = new bool[0];
        private ShapefileCategories _categories;

        public Shapefile()
        {
            _categories = new ShapefileCategories(this);
        }

        public int NumShapes => _table.Rows.Count;
        public int NumFields => _table.Fields.Count;
        public ShpfileType ShapefileType => _shapeType;
        public string Filename => _filename;
        public int LastErrorCode => _table.LastErrorCode;
        public Table Table => _table;

        public ShapefileCategories Categories
        {
            get => _categories;
            set => _categories = value;
        }

        public Shape get_Shape(int ShapeIndex)
        {
            // Always throws here, whereas MapWinGIS returns the shape with its geometry.
            throw new NotSupportedException("The MapWinGIS stand-in holds no geometry.");
        }

        /// <summary>
        /// Reads only the header's shape type and the .dbf, and ignores the callback, through which
        /// MapWinGIS reports progress and errors.
        /// </summary>
        public bool Open(string ShapefileName, ICallback cBack = null)
        {
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(ShapefileName)))
                {
                    reader.BaseStream.Seek(32, SeekOrigin.Begin);
                    _shapeType = (ShpfileType)reader.ReadInt32();
                }
            }
            catch (Exception)
            {
                _table.LastErrorCode = Table.ErrorCannotOpen;
                return false;
            }
            if (!_table.Load(Path.ChangeExtension(ShapefileName, ".dbf")))
                return false;
            _filename = ShapefileName;
            _selected = new bool[_table.Rows.Count];
            return true;
        }

        public string get_ErrorMsg(int ErrorCode) => Table.ErrorMessage(ErrorCode);

        public bool EditInsertField(Field NewField, ref int FieldIndex, ICallback cBack = null)
        {
            return _table.InsertField(NewField, ref FieldIndex);
        }

        public bool EditDeleteField(int FieldIndex, ICallback cBack = null) => _table.DeleteField(FieldIndex);

        public bool EditCellValue(int FieldIndex, int ShapeIndex, object newVal) => _table.SetCell(FieldIndex, ShapeIndex, newVal);

        public bool StartEditingTable(ICallback cBack = null) => _table.StartEditing();

        public bool StopEditingTable(bool ApplyChanges = true, ICallback cBack = null) => _table.StopEditing(ApplyChanges);

        public Field get_Field(int FieldIndex)
        {
            return FieldIndex >= 0 && FieldIndex < _table.Fields.Count ? _table.Fields[FieldIndex] : null;
        }

        public object this[int FieldIndex, int ShapeIndex] => _table.Rows[ShapeIndex][FieldIndex];

        public int NumSelected => Array.FindAll(_selected, s => s).Length;

        public bool get_ShapeSelected(int ShapeIndex) => _selected[ShapeIndex];

        public void set_ShapeSelected(int ShapeIndex, bool pVal)
        {
            _selected[ShapeIndex] = pVal;
        }

        public void InvertSelection()
        {
            for (int i = 0; i < _selected.Length; i++)
                _selected[i] = !_selected[i];
        }
    }
}
