// Stand-in for the native LBIM, LBIMEXPIMP, LBSmartLbg and LBSmartFormat libraries that wrote the
// original file: plain declarations of the types that DataExport, CLbimManager and CLbgManager name.
// The .pds file itself is written by DataExport in managed code.

namespace LBIM.Data
{
    public struct CLBIMComponentElement { }
}

namespace LBIM.Interface
{
    public struct ILBIMProjectObject { }
    public struct ILBIMRWProjectObject { }
}

namespace LBIMEXPIMP.Interface
{
    public struct CLBIMDBManager { }
}

namespace LBIM.Product
{
    public enum ELBIMComponentType
    {
        ELBIMComponentType_Embeded,
        ELBIMComponentType_SteelBeam,
        ELBIMComponentType_SteelColumn,
        ELBIMComponentType_SteelSurface,
        ELBIMComponentType_Bolt,
        ELBIMComponentType_RCBeam,
        ELBIMComponentType_RCSlab,
        ELBIMComponentType_RCColumn,
        ELBIMComponentType_Foundation,
        ELBIMComponentType_Bar
    }
}

namespace LBIM.GeometryModelResource
{
    public struct CLBIMVisualPolyFaceMesh { }
}

namespace LBSmartLbg
{
    public struct CLBLGBlockSaver { }
}

namespace LBSmartFormat
{
    public struct CLBFTFileOutStream { }
}

public struct NativeRecord12 { }
