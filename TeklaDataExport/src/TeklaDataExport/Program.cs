/*
 * Simple data holders for points, named lines with end extensions, coordinate systems, position
 * settings, attribute strings, grids and floors. STPoint is the base type: STLine keeps references
 * to the points it is given, while STCoordSys copies values into point objects it owns through
 * op_Assign. CGrid gathers lines and maps each height to one string, keeping the first string
 * given for that height. None of these types reads or writes anything outside its own fields;
 * values come from constructors, setters and copy methods.
 */
using System;
using System.Collections.Generic;

namespace TeklaDataExport
{
    public class STPoint
    {
        public double dbX;
        public double dbY;
        public double dbZ;

        public STPoint(double X, double Y, double Z)
        {
            dbX = X;
            dbY = Y;
            dbZ = Z;
        }

        public STPoint()
        {
            dbX = 0.0;
            dbY = 0.0;
            dbZ = 0.0;
        }

        /// <summary>
        /// Copies the three coordinates from pt into this instance and returns this so calls can be
        /// chained. pt must not be null. Afterwards the two points share no reference, so a later
        /// change to one does not affect the other.
        /// </summary>
        public STPoint op_Assign(STPoint pt)
        {
            dbX = pt.dbX;
            dbY = pt.dbY;
            dbZ = pt.dbZ;

            return this;
        }

        /// <summary>
        /// Gives the distance from (0,0,0); for example, (3,4,0) gives Math.Sqrt(9+16+0) = 5.
        /// </summary>
        public double VectorLength()
        {
            return Math.Sqrt(dbX * dbX + dbY * dbY + dbZ * dbZ);
        }
    }

    /// <summary>
    /// Holds the start and end point objects by reference, not as copies, so changing a point after
    /// construction also changes this line.
    /// </summary>
    public class STLine
    {
        public string sName;
        public STPoint ptS;
        public STPoint ptE;

        public double dbExtS;
        public double dbExtE;

        public STLine(string strName, STPoint ptStart, STPoint ptEnd, double ExtS, double ExtE)
        {
            sName = strName;
            ptS = ptStart;
            ptE = ptEnd;

            dbExtS = ExtS;
            dbExtE = ExtE;
        }

        /// <summary>
        /// dbExtS and dbExtE keep their default of 0.0 here.
        /// </summary>
        public STLine(string strName, STPoint ptStart, STPoint ptEnd)
        {
            sName = strName;
            ptS = ptStart;
            ptE = ptEnd;
        }

        /// <summary>
        /// sName stays null and both extensions stay 0.0.
        /// </summary>
        public STLine(STPoint ptStart, STPoint ptEnd)
        {
            ptS = ptStart;
            ptE = ptEnd;
        }

        public void SetExt(double ExtS, double ExtE)
        {
            dbExtS = ExtS;
            dbExtE = ExtE;
        }
    }

    public class STCoordSys
    {
        /// <summary>
        /// readonly fixes only the reference; the coordinates can still change through the setters
        /// or op_Assign. Each instance owns its four points, so nothing outside shares them.
        /// </summary>
        public readonly STPoint m_Origin = new STPoint();
        public readonly STPoint m_AxisX = new STPoint();
        public readonly STPoint m_AxisY = new STPoint();
        public readonly STPoint m_AxisZ = new STPoint();
        public bool m_bIsExist;

        public STCoordSys()
        {
            m_bIsExist = false;
        }

        public STCoordSys(STPoint Origin, STPoint AxisX, STPoint AxisY, STPoint AxisZ)
        {
            // op_Assign copies values rather than keeping the caller's objects, so later changes
            // to the arguments do not reach this system.
            m_Origin.op_Assign(Origin);
            m_AxisX.op_Assign(AxisX);
            m_AxisY.op_Assign(AxisY);
            m_AxisZ.op_Assign(AxisZ);
            m_bIsExist = true;
        }

        /// <summary>
        /// m_AxisZ stays at (0,0,0) and m_bIsExist stays false; only the four-argument constructor
        /// sets it true.
        /// </summary>
        public STCoordSys(STPoint Origin, STPoint AxisX, STPoint AxisY)
        {
            m_Origin.op_Assign(Origin);
            m_AxisX.op_Assign(AxisX);
            m_AxisY.op_Assign(AxisY);
            m_bIsExist = false;
        }

        /// <summary>
        /// Writes into the existing m_Origin object, so any code that holds a reference to it sees
        /// the new values.
        /// </summary>
        public void SetOrigin(double dbX, double dbY, double dbZ)
        {
            m_Origin.dbX = dbX;
            m_Origin.dbY = dbY;
            m_Origin.dbZ = dbZ;
        }

        public void SetAxisX(double dbX, double dbY, double dbZ)
        {
            m_AxisX.dbX = dbX;
            m_AxisX.dbY = dbY;
            m_AxisX.dbZ = dbZ;
        }

        public void SetAxisY(double dbX, double dbY, double dbZ)
        {
            m_AxisY.dbX = dbX;
            m_AxisY.dbY = dbY;
            m_AxisY.dbZ = dbZ;
        }

        public void SetAxisZ(double dbX, double dbY, double dbZ)
        {
            m_AxisZ.dbX = dbX;
            m_AxisZ.dbY = dbY;
            m_AxisZ.dbZ = dbZ;
        }
    }

    /// <summary>
    /// Each of the three settings pairs an integer selector with a double offset; the default
    /// constructor sets all six to zero.
    /// </summary>
    public class STPosition
    {
        // depth
        public int m_iDepth;
        public double m_dDepthOffset;

        // plane
        public int m_iPlane;
        public double m_dPlaneOffset;

        // rotation
        public int m_iRotation;
        public double m_dRotationOffset;

        public STPosition(int iDepth, double dbDepthOffset, int iPlane, double dbPlaneOffset, int iRotation, double dbRotationOffset)
        {
            m_iDepth = iDepth;
            m_dDepthOffset = dbDepthOffset;
            m_iPlane = iPlane;
            m_dPlaneOffset = dbPlaneOffset;
            m_iRotation = iRotation;
            m_dRotationOffset = dbRotationOffset;
        }

        public STPosition()
        {
            m_iDepth = 0;
            m_dDepthOffset = 0.0;
            m_iPlane = 0;
            m_dPlaneOffset = 0.0;
            m_iRotation = 0;
            m_dRotationOffset = 0.0;
        }

        public void SetDepth(int iDepth, double dbDepthOffset)
        {
            m_iDepth = iDepth;
            m_dDepthOffset = dbDepthOffset;
        }

        public void SetPlane(int iPlane, double dbPlaneOffset)
        {
            m_iPlane = iPlane;
            m_dPlaneOffset = dbPlaneOffset;
        }

        public void SetRotation(int iRotation, double dbRotationOffset)
        {
            m_iRotation = iRotation;
            m_dRotationOffset = dbRotationOffset;
        }
    }

    public class STAttr
    {
        public string m_sGroupType;
        public string m_sName;
        public string m_sValue;
        public string m_sUnit;

        public STAttr(string sGroupType, string sName, string sValue, string sUnit)
        {
            m_sGroupType = sGroupType;
            m_sName = sName;
            m_sValue = sValue;
            m_sUnit = sUnit;
        }

        /// <summary>
        /// Strings start empty rather than null, so callers can use them without a null check.
        /// </summary>
        public STAttr()
        {
            m_sGroupType = "";
            m_sName = "";
            m_sValue = "";
            m_sUnit = "";
        }

    }

    /// <summary>
    /// A new grid is named "Grid", has color 1 and starts with empty collections.
    /// </summary>
    public class CGrid
    {
        public string m_sName;
        public IList<STLine> m_listLine;
        public Dictionary<double, string> m_dicdbHeight;
        public int m_iColor;

        public CGrid()
        {
            m_sName = "Grid";
            m_listLine = new List<STLine>();
            m_dicdbHeight = new Dictionary<double, string>();
            m_iColor = 1;
        }

        /// <summary>
        /// Only empties the collections, so the grid can be used again after this. The Dispose
        /// calls act only if a public field has been replaced by a collection type that implements
        /// IDisposable.
        /// </summary>
        public void Release()
        {
            m_listLine.Clear();
            IDisposable disposable = m_listLine as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            m_dicdbHeight.Clear();
            IDisposable disposable2 = m_dicdbHeight as IDisposable;
            if (disposable2 != null)
            {
                disposable2.Dispose();
            }
        }

        /// <summary>
        /// Appends the other grid's line objects by reference, so both grids then share the same
        /// STLine instances. Passing this grid itself throws InvalidOperationException, because
        /// List&lt;T&gt; does not allow itself to be changed while it is being enumerated.
        /// </summary>
        public void AddLine(CGrid grid)
        {
            IEnumerator<STLine> enumerator = grid.m_listLine.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    STLine current = enumerator.Current;
                    m_listLine.Add(current);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        public void AddLine(STLine line)
        {
            m_listLine.Add(line);
        }

        /// <summary>
        /// Keeps the first value for each height: adding 3000.0 with "a" and then with "b" leaves
        /// "a". Keys are compared as exact doubles, so 3000.0 and 3000.0000001 are separate
        /// entries.
        /// </summary>
        public void AddFloorHeight(double dbHeight, string sGuid)
        {
            if (!m_dicdbHeight.ContainsKey(dbHeight))
            {
                m_dicdbHeight.Add(dbHeight, sGuid);
            }
        }
    }

    public class CFloor
    {
        public string m_sFloorName;
        public string m_sGuid;
        public double m_dBottomElevation;
        public double m_dHeight;
        public int m_iOrder;
        public bool m_bUsed;

        public CFloor()
        {
            m_sFloorName = "";
            m_sGuid = "";
            m_dBottomElevation = 0.0;
            m_dHeight = 0.0;
            m_iOrder = 0;
            m_bUsed = false;
        }

        /// <summary>
        /// Copies all six fields and returns this. The two floors share only the string references,
        /// which is harmless because strings are immutable.
        /// </summary>
        public CFloor op_Assign(CFloor floor)
        {
            m_sFloorName = floor.m_sFloorName;
            m_sGuid = floor.m_sGuid;
            m_dBottomElevation = floor.m_dBottomElevation;
            m_dHeight = floor.m_dHeight;
            m_iOrder = floor.m_iOrder;
            m_bUsed = floor.m_bUsed;

            return this;
        }
    }
}
