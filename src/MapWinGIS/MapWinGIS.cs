/*
 * Declares the COM interop surface this program uses from the MapWinGIS library: a field-type
 * enum, the IShapefile interface, a geometry-type enum and a classification enum. The
 * TypeIdentifier attributes mark each type as an embedded interop type, so it is matched to the
 * library's type by GUID and name rather than by assembly. The DispId on each member ties it to a
 * fixed COM dispatch id, so these numbers must match the library.
 */
namespace MapWinGIS
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;


    /// <summary>
    /// The values are plain integers passed across COM, so renumbering them would change what the
    /// library receives.
    /// </summary>
    [TypeIdentifierAttribute("c368d713-cc5f-40ed-9f53-f84fe197b96a", "MapWinGIS.FieldType")]
    [GuidAttribute("5AD363AD-E860-4789-87E8-F3100AF3707D")]
    public enum FieldType
    {

        STRING_FIELD = 0,

        INTEGER_FIELD = 1,

        DOUBLE_FIELD = 2,
    }


    /// <summary>
    /// ComImport with this GUID binds the interface to an existing COM object; .NET supplies no
    /// implementation.
    /// </summary>
    [ComImport()]
    [GuidAttribute("5DC72405-C39C-4755-8CFC-9876A89225BC")]
    [TypeIdentifierAttribute()]
    public interface IShapefile
    {

        [DispId(1)]
        int NumShapes
        {
            [DispId(1)]
            get;
        }

        [DispId(2)]
        int NumFields
        {
            [DispId(2)]
            get;
        }

        [DispId(4)]
        ShpfileType ShapefileType
        {
            [DispId(4)]
            get;
        }

        /// <summary>
        /// SpecialName with a get_ prefix declares an indexed COM property that C# cannot name
        /// directly, so callers invoke get_Shape(index) as a method.
        /// </summary>
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape get_Shape([In()] int ShapeIndex);
       
        [DispId(7)]
        int LastErrorCode
        {
            [DispId(7)]
            get;
        }

        /// <summary>
        /// Failure is reported through the bool result rather than an exception; the callback is
        /// optional and may be omitted.
        /// </summary>
        [DispId(11)]
        bool Open([In()][MarshalAs(UnmanagedType.BStr)] string ShapefileName, [In()][Optional()][MarshalAs(UnmanagedType.Interface)] ICallback cBack);
        
        [SpecialName()]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ErrorMsg([In()] int ErrorCode);
        
        /// <summary>
        /// FieldIndex is passed by reference in both directions, so the caller supplies a position
        /// and the COM side may write one back.
        /// </summary>
        [DispId(22)]
        bool EditInsertField([In()][MarshalAs(UnmanagedType.Interface)] Field NewField, [In()][Out()] ref int FieldIndex, [In()][Optional()][MarshalAs(UnmanagedType.Interface)] ICallback cBack);
        
        [DispId(23)]
        bool EditDeleteField([In()] int FieldIndex, [In()][Optional()][MarshalAs(UnmanagedType.Interface)] ICallback cBack);
        
        [DispId(24)]
        bool EditCellValue([In()] int FieldIndex, [In()] int ShapeIndex, [In()][MarshalAs(UnmanagedType.Struct)] object newVal);
        
        [DispId(25)]
        bool StartEditingTable([In()][Optional()][MarshalAs(UnmanagedType.Interface)] ICallback cBack);
        
        /// <summary>
        /// DefaultParameterValue makes ApplyChanges true when the caller omits it.
        /// </summary>
        [DispId(26)]
        bool StopEditingTable([In()][Optional()][DefaultParameterValue(true)] bool ApplyChanges, [In()][Optional()][MarshalAs(UnmanagedType.Interface)] ICallback cBack);
        
        [SpecialName()]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field get_Field([In()] int FieldIndex);
       
        /// <summary>
        /// The indexer is exposed under the name CellValue and takes the field index first, then
        /// the shape index, returning a VARIANT as object.
        /// </summary>
        [DispId(28), IndexerName("CellValue")]
        object this[[In()] int FieldIndex, [In()] int ShapeIndex] {
            [DispId(28)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(31)]
        string Filename
        {
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(58)]
        int NumSelected
        {
            [DispId(58)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share DispId 59, forming one indexed ShapeSelected property.
        /// </summary>
        [SpecialName()]
        [DispId(59)]
        bool get_ShapeSelected([In()] int ShapeIndex);
        
        [SpecialName()]
        [DispId(59)]
        void set_ShapeSelected([In()] int ShapeIndex, [In()] bool pVal);
        
        [DispId(64)]
        void InvertSelection();

        [DispId(70)]
        ShapefileCategories Categories
        {
            [DispId(70)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // Shares DispId 70 with the getter, so Categories is one read-write COM property.
            [DispId(70)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
       
        [DispId(73)]
        Table Table
        {
            [DispId(73)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }


    /// <summary>
    /// Z variants add 10 and M variants add 20 to the base code, for example polyline 3 becomes 13
    /// and 23.
    /// </summary>
    [TypeIdentifierAttribute("c368d713-cc5f-40ed-9f53-f84fe197b96a", "MapWinGIS.ShpfileType")]
    [GuidAttribute("CDF57781-4FE1-46ED-AC51-59CD3C89B4C8")]
    public enum ShpfileType
    {
        SHP_NULLSHAPE = 0,
        SHP_POINT = 1,
        SHP_POLYLINE = 3,
        SHP_POLYGON = 5,
        SHP_MULTIPOINT = 8,
        SHP_POINTZ = 11,
        SHP_POLYLINEZ = 13,
        SHP_POLYGONZ = 15,
        SHP_MULTIPOINTZ = 18,
        SHP_POINTM = 21,
        SHP_POLYLINEM = 23,
        SHP_POLYGONM = 25,
        SHP_MULTIPOINTM = 28,
        SHP_MULTIPATCH = 31,
    }


    [GuidAttribute("343CAE84-D677-4BC6-A7F4-4C7E5096D776")]
    [TypeIdentifierAttribute("c368d713-cc5f-40ed-9f53-f84fe197b96a", "MapWinGIS.tkClassificationType")]
    public enum tkClassificationType
    {

        ctNaturalBreaks = 0,

        ctUniqueValues = 1,

        ctEqualIntervals = 2,

        ctEqualCount = 3,

        ctStandardDeviation = 4,

        ctEqualSumOfValues = 5,
    }
}
