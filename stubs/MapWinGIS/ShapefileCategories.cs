// Stand-in for the MapWinGIS ActiveX component's ShapefileCategories (Windows-only COM, not available
// here): only unique-value classification, which the query builder uses to list a field's values.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MapWinGIS
{
    public class ShapefileCategory
    {
        public string Name { get; set; }
    }

    public class ShapefileCategories
    {
        private readonly Shapefile _shapefile;
        private readonly List<ShapefileCategory> _items = new List<ShapefileCategory>();

        internal ShapefileCategories(Shapefile shapefile)
        {
            _shapefile = shapefile;
        }

        public int Count => _items.Count;

        public ShapefileCategory this[int Index] => _items[Index];

        public bool Generate(int FieldIndex, tkClassificationType ClassificationType, int numClasses)
        {
            // numClasses is ignored and other classification types return false here, whereas
            // MapWinGIS also builds classes such as equal intervals and natural breaks.
            if (ClassificationType != tkClassificationType.ctUniqueValues || FieldIndex < 0 || FieldIndex >= _shapefile.NumFields)
                return false;
            _items.Clear();
            var values = Enumerable.Range(0, _shapefile.NumShapes).Select(i => _shapefile[FieldIndex, i])
                .Where(v => !(v is DBNull)).Distinct().OrderBy(v => v);
            _items.AddRange(values.Select(v => new ShapefileCategory { Name = Convert.ToString(v) }));
            return true;
        }

        public void Clear()
        {
            _items.Clear();
        }
    }
}
