/*
 * Turns Tekla model objects into exportable component elements. It covers the bolt groups on a
 * part, tessellated solids converted into face and index lists, and attributes read from report
 * properties for assemblies, parts, reinforcement and bolt groups. Several lookups are shared
 * across the whole export run: m_listBoltGroupID stops a bolt group from being exported twice.
 * m_dicExportParts with the m_lCompNo counter gives one geometry number per include key, so only
 * the first element with a key carries a solid. m_dicTComps gives one template GUID per template
 * key. Order matters: IsIncluded runs before geometry conversion, and SetTComponentGuid runs
 * before the attribute setters that read m_bExistTComp.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TeklaDataExport;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using ModelObject = Tekla.Structures.Model.ModelObject;

namespace QuasaRio
{
    public partial class CTeklaDataManager
    {
        #region private method
        /// <summary>
        /// 构件的螺栓组导出
        /// </summary>
        private void ExportCompBolts(CComponentElement element, ModelObject TSOb)
        {
            // Only parts carry bolt groups here; any other model object returns at once and no
            // bolt element is exported.
            Part part = TSOb as Part;
            if (null == part)
            {
                return;
            }
            //按螺栓组导出
            ModelObjectEnumerator enumerator = part.GetBolts();
            while (enumerator.MoveNext())
            {
                BoltGroup boltGroup = enumerator.Current as BoltGroup;
                // A bolt group reached from several parts would come up once per part, so
                // m_listBoltGroupID keeps the IDs already exported for the whole run and each
                // group becomes one element; groups whose Bolt flag is off are skipped as well.
                if (boltGroup == null || !boltGroup.Bolt || m_listBoltGroupID.Contains(boltGroup.Identifier.ID))
                {
                    continue;
                }
                m_listBoltGroupID.Add(boltGroup.Identifier.ID);

                CComponentElement eleBolt = new CComponentElement();
                SetCoordination(boltGroup, ref eleBolt.m_CoorSys);
                //是螺栓
                eleBolt.m_bIsComponent = false;

                eleBolt.SetCompGuid(boltGroup.Identifier.GUID.ToString());
                eleBolt.m_sCompName = GetPartName(boltGroup);
                eleBolt.m_sCompType = GetCompType(boltGroup);
                // The include key must be set before IsIncluded below, which looks it up to decide
                // whether this geometry was already written.
                eleBolt.SetIncludeKey(GetIncludeKey(boltGroup));

                ArrayList oPositionList = boltGroup.BoltPositions;

                // Each position is one bolt, and the count of positions is reused below as the
                // face-group divisor and as the bolt count attribute.
                foreach (var item in oPositionList)
                {
                    Point pt = item as Point;
                    eleBolt.AddPosition(pt.X, pt.Y, pt.Z);
                }

                Tekla.Structures.Model.Solid solid;
                // IsIncluded returns true when an earlier element with the same include key
                // already carries the geometry, so the solid is fetched and converted only for the
                // first occurrence. Passing the bolt count makes ConvertToMySolid keep only the
                // first share of faces, e.g. 3 bolts over 90 faces keeps the first 30.
                if (!IsIncluded(ref eleBolt))
                {
                    solid = boltGroup.GetSolid(true);
                    eleBolt.SetSolid(ConvertToMySolid(solid, oPositionList.Count));
                }

                // Runs after IsIncluded, so the include key it splits at '@' is whatever
                // IsIncluded left through SetIncludeKey, which may be the assigned geometry
                // number.
                GetBoltGroupAttributes(boltGroup, ref eleBolt, oPositionList.Count);

                Export.AddComp(eleBolt);

                m_iSubPartCount++;
                // m_iSubPartCount counts each exported bolt group, and the element is disposed
                // once Export.AddComp has taken it; a new one is built on the next pass.
                eleBolt.Dispose();
            }
        }
        #endregion private method

        #region public method
        //保存导出的数据,清理内存
        public void SaveData()
        {
            // Only forwards to Export.Save; no field of this class is cleared here.
            Export.Save();
        }

        //转换数据
        public CSolid ConvertToMySolid(Tekla.Structures.Model.Solid TSsolid, int nFaceGroup = 0)
        {
            // Convenience overload that drops the cut flag and never asks for cut signs, so every
            // loop header in the result stays positive.
            CSolid ms = new CSolid();
            bool bConvert = false;
            ConvertToMySolid(TSsolid, ref ms, ref bConvert, false, nFaceGroup);
            return ms;
        }

        //转换数据
        public void ConvertToMySolid(Tekla.Structures.Model.Solid TSsolid, ref CSolid stSolid,
            ref bool bExistCut, bool bJudgeCut = false, int nFaceGroup = 0)
        {
            // A null solid leaves stSolid as passed, even null, and bExistCut unchanged.
            if (null == TSsolid)
            {
                return;
            }
            if (stSolid == null)
            {
                stSolid = new CSolid();
            }

            Tekla.Structures.Solid.FaceEnumerator faceEnumerator = TSsolid.GetFaceEnumerator();
            int i = 0;
            // A group count of 1 means all faces, so it becomes 0, which the loop below treats as
            // no limit.
            if (nFaceGroup == 1)
            {
                nFaceGroup = 0;
            }
            else if (nFaceGroup != 0)
            {
                //求取层数
                while (faceEnumerator.MoveNext())
                {
                    i++;
                }
                // Faces per group uses integer division: 62 faces in 3 groups gives 20 and the
                // last 2 faces are never read. Fewer faces than groups gives 0, which turns the
                // limit off and keeps every face.
                nFaceGroup = i / nFaceGroup;

                // The counting pass used up the enumerator, so it is rewound and i restarted
                // before the real pass.
                faceEnumerator.Reset();
                i = 0;
            }

            while (faceEnumerator.MoveNext())
            {
                // Stops after the first nFaceGroup faces; i is also raised for null faces, so they
                // use up part of that quota.
                if (nFaceGroup != 0 && i == nFaceGroup)
                {
                    break;
                }
                Tekla.Structures.Solid.Face pFace = faceEnumerator.Current;
                if (null != pFace)
                {
                    CFace face = null;
                    bool bCut = false;
                    // face starts null on each pass, so ConvertToMyFace creates a fresh CFace for
                    // every face.
                    ConvertToMyFace(pFace, ref face, ref bCut, bJudgeCut);
                    stSolid.AddFace(face);
                    // bExistCut only ever goes from false to true here and is never cleared, so
                    // the caller must initialise it.
                    bExistCut = (bCut == true) ? true : bExistCut;
                }
                i++;
            }
        }

        //转换数据
        void ConvertToMyFace(Tekla.Structures.Solid.Face TSFace, ref CFace face, ref bool bExistCut, bool bJudgeCut = false)
        {
            if (null == TSFace)
            {
                return;
            }
            if (face == null)
            {
                face = new CFace();
            }

            // All loops of a face share one flat point list; nBeginIndex is where the current
            // loop's first vertex sits in that list.
            int nBeginIndex = 0;
            face.SetNormal(new STPoint(TSFace.Normal.X, TSFace.Normal.Y, TSFace.Normal.Z));
            Tekla.Structures.Solid.LoopEnumerator loopEnum = TSFace.GetLoopEnumerator();
            while (loopEnum.MoveNext())
            {
                Tekla.Structures.Solid.Loop pLoop = loopEnum.Current;
                if (null != pLoop)
                {
                    int nCountTemp = 0;
                    //一个循环，一个多边形
                    Tekla.Structures.Solid.VertexEnumerator VerEnum = pLoop.GetVertexEnumerator();
                    // Null vertices are neither added nor counted, so the indices written below
                    // stay dense.
                    while (VerEnum.MoveNext())
                    {
                        Point TSvertex = VerEnum.Current;
                        if (TSvertex != null)
                        {
                            nCountTemp++;
                            face.AddPt(new STPoint(TSvertex.X, TSvertex.Y, TSvertex.Z));
                        }
                    }

                    // Each loop writes a header of vertex count plus one, then its vertex indices,
                    // then its first index again to close the polygon. With bJudgeCut, every loop
                    // after the first gets its header signed by CalcCoefficient. A 4-vertex loop
                    // followed by a 3-vertex loop wound against the normal gives 5,0,1,2,3,0 then
                    // -4,4,5,6,4. A first loop with no vertices leaves nBeginIndex at 0, so the
                    // next loop is treated as first.
                    if (nBeginIndex != 0 && bJudgeCut != false)
                    {
                        //用符号判断切割，符号为+是添加，为-是切割
                        face.AddFaceIndex((nCountTemp + 1) * CalcCoefficient(pLoop, TSFace.Normal));
                    }
                    else
                    {
                        face.AddFaceIndex(nCountTemp + 1);
                    }

                    for (int i = 0; i < nCountTemp; i++)
                    {
                        face.AddFaceIndex(i + nBeginIndex);
                    }

                    face.AddFaceIndex(nBeginIndex);
                    // Advances by the vertices actually added, so the next loop's indices continue
                    // right after this one.
                    nBeginIndex += nCountTemp;
                }
            }
        }
        //计算移动方向
        int CalcCoefficient(Tekla.Structures.Solid.Loop loop, Vector Normal)
        {
            Tekla.Structures.Solid.VertexEnumerator VerEnum = loop.GetVertexEnumerator();
            Point pt1 = null;
            Point pt2 = null;
            Point pt3 = null;
            int i = 0;
            while (VerEnum.MoveNext())
            {
                // Only the first three vertices are read; the loop breaks as soon as the third one
                // arrives.
                if (i == 0)
                {
                    pt1 = VerEnum.Current;
                }
                else if (i == 1)
                {
                    pt2 = VerEnum.Current;
                }
                else
                {
                    pt3 = VerEnum.Current;
                    break;
                }
                i++;
            }

            // Needs at least three vertices in the loop, otherwise pt2 or pt3 stays null. The edge
            // vectors run pt1 to pt2 and pt2 to pt3, so their cross product follows the loop's winding.
            Vector v1 = new Vector(pt2.X - pt1.X, pt2.Y - pt1.Y, pt2.Z - pt1.Z);
            Vector v2 = new Vector(pt3.X - pt2.X, pt3.Y - pt2.Y, pt3.Z - pt2.Z);
            Vector v3 = Vector.Cross(v1, v2);

            // With normal (0,0,1) and points (0,0,0),(1,0,0),(1,1,0), the edges are (1,0,0) and
            // (0,1,0), their cross product is (0,0,1) and the dot is 1, giving +1; the reverse
            // order gives -1. A dot of exactly zero, as with three collinear points, also falls to
            // -1.
            if (Vector.Dot(v3, Normal) > 0.0)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        //判断构件是否被引用
        private bool IsIncluded(ref CComponentElement Ele)
        {
            // m_bIsIncluded is set true first and cleared only on the "(?)" path, so a null key
            // still leaves it true.
            Ele.m_bIsIncluded = true;
            string sIncKey = Ele.GetIncludeKey();
            // Without a key nothing can be shared, and returning false makes the caller convert
            // the geometry itself.
            if (null == sIncKey)
            {
                return false;
            }

            long key = -1;
            // m_dicExportParts maps include keys to geometry numbers. A hit means this geometry
            // was already exported, so the element keeps only that number as its include key and
            // the caller skips the solid.
            if (m_dicExportParts.TryGetValue(sIncKey, out key))
            {
                //被引用
                Ele.m_bIsHaveGeoSrc = true;
                Ele.SetIncludeKey(key.ToString());
                return true;
            }
            else
            {
                // Keys ending in "(?)" are never registered, so each such element converts its own
                // geometry and is marked as not included.
                if (sIncKey.LastIndexOf("(?)") != sIncKey.Length - 3)
                {
                    // m_lCompNo is pre-incremented, so each new key gets the next number: with the
                    // counter at 4 a new key gets 5, and later elements with the same key find 5
                    // and return true.
                    m_lCompNo++;    //指向下一个构件模型数
                    m_dicExportParts.Add(sIncKey, m_lCompNo);   //添加到集合中
                    Ele.SetIncludeKey(m_lCompNo.ToString());    //为后部构件设置引用号
                }
                else
                {
                    Ele.m_bIsIncluded = false;
                }
                return false;
            }
        }

        //获得构件钢筋自身的属性
        private void GetRebarAttributes(ModelObject TSOb, ref CComponentElement element)
        {
            // Only reinforcement objects are handled; anything else leaves the element unchanged.
            Reinforcement oRebar = TSOb as Reinforcement;
            if (null == oRebar)
            {
                return;
            }

            string sValue = null;
            //材料形态
            element.m_sDaType = GetMaterialType(TSOb);
            element.m_sXiaoType = GetXiaoType(TSOb);
            element.m_sCompType = GetCompType(TSOb);
            element.SetCompGuid(TSOb.Identifier.GUID.ToString());   //GUID

            //POS
            if (TSOb.GetReportProperty("CLASS_ATTR", ref sValue))
            {
                // CLASS_ATTR becomes the colour index. Text from the first '.' on is dropped, and
                // empty text gives 0. Otherwise the whole text is parsed, then only its first
                // character, then 0. For example "12.5" gives 12, "3B" gives 3, "AB" gives 0 and
                // ".7" gives 0.
                if (sValue.IndexOf('.') >= 0)
                {
                    sValue = sValue.Substring(0, sValue.IndexOf('.'));
                }

                if (sValue == "")
                {
                    element.m_iClrIndex = 0;
                }

                else if (!int.TryParse(sValue, out element.m_iClrIndex))   //POS带有小数点，先截取小数点左边部分
                {
                    sValue = sValue.Substring(0, 1);    //提取第一个字符
                    if (!int.TryParse(sValue, out element.m_iClrIndex))     //POS全为字符，置为0
                    {
                        element.m_iClrIndex = 0;
                    }
                }
            }

            //获取顶标高、底标高属性
            double dbPty = 0;
            // One variable, dbPty, is reused for both the top and the bottom level reads.
            TSOb.GetReportProperty("TOP_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            element.m_dTopLevel = dbPty;
            TSOb.GetReportProperty("BOTTOM_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            element.m_dBottomLevel = dbPty;

            //构件编号
            TSOb.GetReportProperty("REBAR_POS", ref element.m_sCompName);
            // The rebar position is the template key, so rebars sharing a REBAR_POS share one
            // template component GUID.
            element.m_sTKey = element.m_sCompName;
            // Has to run before the attribute setters below, since they check the m_bExistTComp
            // flag that this call sets.
            SetTComponentGuid(ref element);
            element.AddAttribute("名称", element.m_sCompName, "构件信息", "", false);

            SetStringAttributes(TSOb, ref element, "CAST_UNIT_POS", "浇注体位置", "构件信息", "");
            SetIntegerAttributes(TSOb, ref element, "NUMBER", "数量", "钢筋数量", "");

            SetAttributes(ref element, "等级", Convert.ToString(oRebar.Grade), "钢筋等级", "");

            bool bExistValue;
            //尺寸
            if (!(bExistValue = m_TAttrNames.IsTemplateAttr("尺寸")) || !element.m_bExistTComp)
            {
                TSOb.GetReportProperty("SIZE", ref sValue);
                int nSeparatePos = sValue.IndexOfAny(new char[] { '-', '/', '\\' });
                if (nSeparatePos > 0)
                {
                    sValue = sValue.Substring(0, nSeparatePos);
                }
                element.AddAttribute("尺寸", sValue, "尺寸信息", "毫米", bExistValue);
            }

            SetDoubleAttributes(TSOb, ref element, "LENGTH", "长度", "尺寸信息", "毫米");
            SetStringAttributes(TSOb, ref element, "SHAPE_INTERNAL", "形状", "尺寸信息", "");

            //重量
            SetDoubleAttributes(TSOb, ref element, "WEIGHT", "重量", "构件重量", "千克");
            SetDoubleAttributes(TSOb, ref element, "WEIGHT_TOTAL", "总重", "构件重量", "千克");
        }

        //获得构件自身的属性
        private void GetAttributes(ModelObject TSOb, ref CComponentElement element)
        {
            // Only parts are handled; any other object leaves the element unchanged.
            Part oPart = TSOb as Part;
            if (null == oPart)
            {
                return;
            }

            //材料形态
            string sValue = null;
            element.m_sDaType = GetMaterialType(TSOb);
            element.m_sXiaoType = GetXiaoType(TSOb);
            // The name set here is followed by PART_POS being read into the same field below, and
            // that field's value is what goes out as the part number and the template key.
            element.m_sCompName = GetPartName(TSOb);
            element.m_sCompType = GetCompType(TSOb);
            element.SetCompGuid(TSOb.Identifier.GUID.ToString());   //GUID

            //POS
            if (TSOb.GetReportProperty("CLASS_ATTR", ref sValue))
            {
                // Same CLASS_ATTR to colour index rule as for reinforcement.
                if (sValue.IndexOf('.') >= 0)
                {
                    sValue = sValue.Substring(0, sValue.IndexOf('.'));
                }
                if (sValue == "")
                {
                    element.m_iClrIndex = 0;
                }
                else if (!int.TryParse(sValue, out element.m_iClrIndex))   //POS带有小数点，先截取小数点左边部分
                {
                    sValue = sValue.Substring(0, 1);    //提取第一个字符
                    if (!int.TryParse(sValue, out element.m_iClrIndex))     //POS全为字符，置为0
                    {
                        element.m_iClrIndex = 0;
                    }
                }
            }

            //获取顶标高、底标高属性
            double dbPty = 0;
            TSOb.GetReportProperty("TOP_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            element.m_dTopLevel = dbPty;
            TSOb.GetReportProperty("BOTTOM_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            element.m_dBottomLevel = dbPty;

            //构件编号
            TSOb.GetReportProperty("PART_POS", ref element.m_sCompName);
            // The template key is the part position, so parts with equal PART_POS share one
            // template GUID.
            element.m_sTKey = element.m_sCompName;
            SetTComponentGuid(ref element);
            element.AddAttribute("零件编号", element.m_sCompName, "构件信息", "", false);

            SetStringAttributes(TSOb, ref element, "ASSEMBLY_POS", "构件编号", "构件信息", "");
            SetStringAttributes(TSOb, ref element, "PROFILE", "截面型材", "构件信息", "");
            SetStringAttributes(TSOb, ref element, "MATERIAL", "材质", "材质", "");

            //重量
            SetDoubleAttributes(TSOb, ref element, "WEIGHT", "重量", "构件重量", "千克");
            SetDoubleAttributes(TSOb, ref element, "WEIGHT_NET", "重量(净)", "构件重量", "千克");
            SetDoubleAttributes(TSOb, ref element, "WEIGHT_GROSS", "重量(毛)", "构件重量", "千克");

            //标高
            SetDoubleAttributes(TSOb, ref element, "TOP_LEVEL_GLOBAL_UNFORMATTED", "顶标高", "标高信息", "毫米");
            SetDoubleAttributes(TSOb, ref element, "BOTTOM_LEVEL_GLOBAL_UNFORMATTED", "底标高", "标高信息", "毫米");
            // Only volume and area are scaled, by MM3_TO_M3 and MM2_TO_M2; the other doubles pass
            // through as read.
            SetDoubleAttributes(TSOb, ref element, "VOLUME", "体积", "尺寸", "立方米", MM3_TO_M3);
            SetDoubleAttributes(TSOb, ref element, "AREA_NET", "表面积", "尺寸", "平方米", MM2_TO_M2);

            //零件名称
            SetStringAttributes(TSOb, ref element, "NAME", "名称", "名称", "");
        }

        //设置模板属性
        private void SetTComponentGuid(ref CComponentElement element)
        {
            string sTKey = element.m_sTKey;
            string sTComGuid;
            // m_dicTComps keeps one GUID per template key for the whole run, so every element with
            // the same key gets the same template GUID; the first time a key is seen,
            // Export.CreateGuid makes it.
            if (m_dicTComps.TryGetValue(sTKey, out sTComGuid))
            {
                element.m_bExistTComp = true;
            }
            else
            {
                sTComGuid = Export.CreateGuid();
                m_dicTComps.Add(sTKey, sTComGuid);
                element.m_bExistTComp = false;
            }

            element.m_bExistTComp = false;
            element.SetTCompGuid(sTComGuid);
        }

        //设置字符属性
        private void SetStringAttributes(ModelObject TSOb, ref CComponentElement element,
            string strAttKey, string strAttNM, string strGroup, string strUnit)
        {
            // This rule is shared by all four setters. An attribute is left out only when its
            // display name is a template attribute and the element's template component already
            // exists; otherwise it is added, and the template flag is passed on.
            bool bExistValue = m_TAttrNames.IsTemplateAttr(strAttNM);
            if (bExistValue && element.m_bExistTComp)
            {
                return;
            }
            string sValue = "";
            // A null object, such as an assembly without a main part, still adds the attribute,
            // with an empty value.
            if (TSOb != null)
            {
                TSOb.GetReportProperty(strAttKey, ref sValue);
            }
            element.AddAttribute(strAttNM, sValue, strGroup, strUnit, bExistValue);
        }

        //设置整数属性
        private void SetIntegerAttributes(ModelObject TSOb, ref CComponentElement element,
            string strAttKey, string strAttNM, string strGroup, string strUnit)
        {
            bool bExistValue = m_TAttrNames.IsTemplateAttr(strAttNM);
            if (bExistValue && element.m_bExistTComp)
            {
                return;
            }
            int value = 0;
            if (TSOb != null)
            {
                // Any exception is swallowed so one badly typed property cannot abort the whole
                // element; the attribute is still added below.
                try
                {
                    TSOb.GetReportProperty(strAttKey, ref value);
                }//有时候int中以字符串形式来写，导致转换失败
                catch { }

            }
            element.AddAttribute(strAttNM, Convert.ToString(value), strGroup, strUnit, bExistValue);
        }

        //设置浮点属性
        private void SetDoubleAttributes(ModelObject TSOb, ref CComponentElement element,
            string strAttKey, string strAttNM, string strGroup, string strUnit, double dbBase = 1.0)
        {
            bool bExistValue = m_TAttrNames.IsTemplateAttr(strAttNM);
            if (bExistValue && element.m_bExistTComp)
            {
                return;
            }
            double value = 0;
            if (TSOb != null)
            {
                TSOb.GetReportProperty(strAttKey, ref value);
            }
            // The value is multiplied by dbBase and formatted with Convert.ToString under the
            // current culture, so the decimal separator follows the machine settings; the default
            // of 1.0 leaves the read value unchanged.
            element.AddAttribute(strAttNM, Convert.ToString(value * dbBase), strGroup, strUnit, bExistValue);
        }

        //通用设置器
        private void SetAttributes(ref CComponentElement element, string strAttNM, string strValue,
            string strGroup, string strUnit)
        {
            // Same skip rule as the report-property setters, for values the caller has already
            // computed.
            bool bExistValue = m_TAttrNames.IsTemplateAttr(strAttNM);
            if (bExistValue && element.m_bExistTComp)
            {
                return;
            }
            element.AddAttribute(strAttNM, strValue, strGroup, strUnit, bExistValue);
        }

        //获取构件的小材料类型
        private string GetXiaoType(ModelObject TSOb)
        {
            string sXiaoType = "其它";
            if (null == TSOb)
            {
                return sXiaoType;
            }

            // Assemblies give their assembly number prefix directly; any other object is asked for
            // its ASSEMBLY_PREFIX report property.
            Assembly oTempAssembly = TSOb as Assembly;
            if (null != oTempAssembly)
            {
                sXiaoType = Convert.ToString(oTempAssembly.AssemblyNumber.Prefix);
            }
            else
            {
                TSOb.GetReportProperty("ASSEMBLY_PREFIX", ref sXiaoType);
            }

            if (null != sXiaoType && sXiaoType.Length > 0)
            {
                // Trailing characters found in m_sConnectSymbol are removed one at a time until
                // the last character is not one of them, e.g. "GZ--" becomes "GZ" if '-' is in
                // that set.
                while (sXiaoType.Length > 0 && sXiaoType.LastIndexOfAny(m_sConnectSymbol) == (sXiaoType.Length - 1))
                {
                    sXiaoType = sXiaoType.Substring(0, sXiaoType.Length - 1);
                }
            }

            // An empty result, including a prefix made only of connector characters, falls back to
            // the default type.
            if ("" == sXiaoType)
            {
                sXiaoType = "其它";
            }

            return sXiaoType;
        }

        //获得构件的属性
        private void GetCompAttributes(ModelObject TSOb, ref CComponentElement element)
        {
            //标高属性是否正确判断标志
            m_bIsLevelPtyOK = true;
            // The level flag is reset before the assembly check, so even a call for a non-assembly
            // clears a false value left by the previous element.
            Assembly oAssembly = TSOb as Assembly;
            if (null == oAssembly)
            {
                return;
            }

            //构件类型
            element.m_sCompType = GetCompType(TSOb);
            element.SetCompGuid(TSOb.Identifier.GUID.ToString());   //GUID
            element.m_sDaType = GetMaterialType(TSOb);
            element.m_sXiaoType = GetXiaoType(TSOb);

            //CLASS_ATTR//TeklaStructures模型对象的POS属性
            ModelObject moMain = oAssembly.GetMainPart();
            string sValue = "";
            // The colour index comes from the main part's CLASS_ATTR, parsed as for reinforcement;
            // if there is no main part, m_iClrIndex keeps its previous value.
            if (moMain != null && moMain.GetReportProperty("CLASS_ATTR", ref sValue))
            {
                if (sValue.IndexOf('.') >= 0)
                {
                    sValue = sValue.Substring(0, sValue.IndexOf('.'));
                }

                if (sValue == "")
                {
                    element.m_iClrIndex = 0;
                }
                else if (!int.TryParse(sValue, out element.m_iClrIndex))   //POS带有小数点，先截取小数点左边部分
                {
                    sValue = sValue.Substring(0, 1);    //提取第一个字符
                    if (!int.TryParse(sValue, out element.m_iClrIndex))     //POS全为字符，置为0
                    {
                        element.m_iClrIndex = 0;
                    }
                }
            }

            //获取顶标高、底标高属性
            double dbPty = 0;
            TSOb.GetReportProperty("TOP_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            element.m_dTopLevel = dbPty;
            TSOb.GetReportProperty("BOTTOM_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            // Only the bottom level is checked. A value outside -1,000,000 to 10,000,000 is
            // replaced by BOUNDING_BOX_MIN_Z and m_bIsLevelPtyOK is set false, so -2,000,000 is
            // replaced while 9,999,999 is kept.
            if (dbPty > 10000000 || dbPty < -1000000)   //判断属性是否正常，如果不正常，使用边框高度
            {
                TSOb.GetReportProperty("BOUNDING_BOX_MIN_Z", ref dbPty);
                m_bIsLevelPtyOK = false;
            }
            element.m_dBottomLevel = dbPty;

            //混凝土
            if (oAssembly.GetAssemblyType() != Assembly.AssemblyTypeEnum.STEEL_ASSEMBLY)
            {
                //构件编号，优先浇注体位置
                oAssembly.GetReportProperty("CAST_UNIT_POS", ref element.m_sCompName);
                if (null == element.m_sCompName)//浇注体位置属性为NULL时取构件编号
                {
                    oAssembly.GetReportProperty("ASSEMBLY_POS", ref element.m_sCompName);
                }
                // The template key for non-steel assemblies is CAST_UNIT_POS, or ASSEMBLY_POS when
                // the cast unit position stayed null.
                element.m_sTKey = element.m_sCompName;
                SetTComponentGuid(ref element);
                element.AddAttribute("构件编号", element.m_sCompName, "构件信息", "", false);
                // The size text is written as length, width, height, each rounded with F0, so
                // 6000.4, 300 and 500 give "6000mm*300mm*500mm".
                if (!element.m_bExistTComp)
                {
                    double dbWidth = 0;
                    double dbHeight = 0;
                    double dbLength = 0;
                    oAssembly.GetReportProperty("WIDTH", ref dbWidth);
                    oAssembly.GetReportProperty("HEIGHT", ref dbHeight);
                    oAssembly.GetReportProperty("LENGTH", ref dbLength);
                    element.AddAttribute("构件尺寸", dbLength.ToString("F0") + "mm*"
                        + dbWidth.ToString("F0") + "mm*" + dbHeight.ToString("F0") + "mm", "构件信息", "", true);
                }
                SetStringAttributes(oAssembly, ref element, "MAINPART.NAME", "主构件名称", "构件信息", "");
                SetStringAttributes(oAssembly, ref element, "MAINPART.PROFILE", "主构件截面", "构件信息", "");
                SetStringAttributes(oAssembly, ref element, "MAINPART.MATERIAL", "主构件材质", "构件信息", "");

                //重量
                SetDoubleAttributes(TSOb, ref element, "WEIGHT", "重量", "构件重量", "千克");

                //体积
                SetDoubleAttributes(TSOb, ref element, "VOLUME", "体积", "构件尺寸", "立方米", MM3_TO_M3);

                //标高
                SetDoubleAttributes(TSOb, ref element, "TOP_LEVEL_GLOBAL_UNFORMATTED", "顶标高", "标高信息", "毫米");
                SetDoubleAttributes(TSOb, ref element, "BOTTOM_LEVEL_GLOBAL_UNFORMATTED", "底标高", "标高信息", "毫米");
                // Non-steel assemblies return here, so the steel lines below, MODEL_TOTAL
                // included, never apply to them.
                return;
            }

            //钢构
            oAssembly.GetReportProperty("ASSEMBLY_POS", ref element.m_sCompName);
            element.m_sTKey = element.m_sCompName;
            SetTComponentGuid(ref element);
            element.AddAttribute("构件编号", element.m_sCompName, "构件信息", "", false);

            // The main part is fetched again; if it is null, SetStringAttributes still adds an
            // empty profile.
            ModelObject oMainPart = oAssembly.GetMainPart();
            SetStringAttributes(oMainPart, ref element, "PROFILE", "主构件截面", "构件信息", "");

            //重量
            SetDoubleAttributes(TSOb, ref element, "WEIGHT", "重量", "构件重量", "千克");

            //标高
            SetDoubleAttributes(TSOb, ref element, "TOP_LEVEL_GLOBAL_UNFORMATTED", "顶标高", "标高信息", "毫米");
            SetDoubleAttributes(TSOb, ref element, "BOTTOM_LEVEL_GLOBAL_UNFORMATTED", "底标高", "标高信息", "毫米");

            //相同构件所在模型
            SetIntegerAttributes(TSOb, ref element, "MODEL_TOTAL", "相同构件", "相同构件", "");
        }

        //获得螺栓组自身的属性
        private void GetBoltGroupAttributes(ModelObject TSOb, ref CComponentElement element, int nCount)
        {
            // Only bolt groups are handled; any other object leaves the element unchanged.
            BoltGroup oBolt = TSOb as BoltGroup;
            if (null == oBolt)
            {
                return;
            }

            string sValue = null;
            element.SetCompGuid(TSOb.Identifier.GUID.ToString());   //GUID
            element.m_sDaType = GetMaterialType(TSOb);
            element.m_sXiaoType = GetXiaoType(TSOb);

            //POS
            if (TSOb.GetReportProperty("CLASS_ATTR", ref sValue))
            {
                // Same CLASS_ATTR to colour index rule as for reinforcement.
                if (sValue.IndexOf('.') >= 0)
                {
                    sValue = sValue.Substring(0, sValue.IndexOf('.'));
                }

                if (sValue == "")
                {
                    element.m_iClrIndex = 0;
                }

                else if (!int.TryParse(sValue, out element.m_iClrIndex))   //POS带有小数点，先截取小数点左边部分
                {
                    sValue = sValue.Substring(0, 1);    //提取第一个字符
                    if (!int.TryParse(sValue, out element.m_iClrIndex))     //POS全为字符，置为0
                    {
                        element.m_iClrIndex = 0;
                    }
                }
            }

            //获取顶标高、底标高属性
            double dbPty = 0;
            TSOb.GetReportProperty("TOP_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            element.m_dTopLevel = dbPty;
            TSOb.GetReportProperty("BOTTOM_LEVEL_GLOBAL_UNFORMATTED", ref dbPty);
            element.m_dBottomLevel = dbPty;

            //构件编号
            TSOb.GetReportProperty("ASSEMBLY_POS", ref element.m_sCompName);
            // ASSEMBLY_POS is used only in the connection text below. The template key comes from
            // the include key, cut before the first '@' unless '@' comes first, so "M20@A1" gives
            // "M20".
            string sIncludeKey = element.GetIncludeKey();
            int nSeparationPosition = sIncludeKey.IndexOf('@');
            if (nSeparationPosition > 0)
            {
                element.m_sTKey = sIncludeKey.Substring(0, nSeparationPosition);
            }
            else
            {
                element.m_sTKey = sIncludeKey;
            }
            SetTComponentGuid(ref element);
            SetStringAttributes(TSOb, ref element, "NAME", "名称", "构件信息", "");
            // The diameter comes from the group's BoltSize property, while the length comes from
            // the LENGTH report property of the same group.
            SetAttributes(ref element, "直径", Convert.ToString(oBolt.BoltSize), "尺寸", "毫米");
            SetDoubleAttributes(oBolt, ref element, "LENGTH", "长度", "尺寸", "毫米");
            SetDoubleAttributes(TSOb, ref element, "BOLT_EDGE_DISTANCE", "边距", "内部参数", "毫米");
            SetDoubleAttributes(TSOb, ref element, "HOLE.HOLE_TOLERANCE", "孔允许误差", "内部参数", "毫米");

            // Site and workshop bolts get their own labels, and every other bolt type gets an
            // empty value.
            if (oBolt.BoltType == BoltGroup.BoltTypeEnum.BOLT_TYPE_SITE)
            {
                sValue = "工地";
            }
            else if (BoltGroup.BoltTypeEnum.BOLT_TYPE_WORKSHOP == oBolt.BoltType)
            {
                sValue = "工厂";
            }
            else
            {
                sValue = "";
            }
            SetAttributes(ref element, "构件类型", sValue, "内部参数", "");

            SetStringAttributes(TSOb, ref element, "TYPE2", "螺栓结构", "内部参数", "文本");
            bool bExistValue;
            // Same template skip rule as the setters; a THREAD_IN_MATERIAL value of 0 gives "否"
            // and any other value gives "是".
            if (!(bExistValue = m_TAttrNames.IsTemplateAttr("剪切面中有螺纹")) || !element.m_bExistTComp)
            {
                int nValue = 0;
                TSOb.GetReportProperty("THREAD_IN_MATERIAL", ref nValue);
                element.AddAttribute("剪切面中有螺纹", (nValue == 0) ? "否" : "是", "内部参数", "", bExistValue);
            }
            SetDoubleAttributes(TSOb, ref element, "LONG_HOLE_X", "X方向的长孔", "内部参数", "毫米");
            SetDoubleAttributes(TSOb, ref element, "LONG_HOLE_Y", "Y方向的长孔", "内部参数", "毫米");

            // nCount is the number of bolt positions the caller counted, not a report property.
            SetAttributes(ref element, "螺栓个数", Convert.ToString(nCount), "内部参数", "个");

            sValue = "";
            TSOb.GetReportProperty("CONNECTED_ASSEMBLIES", ref sValue);
            // The text is the component name, an arrow, then the CONNECTED_ASSEMBLIES value as
            // read, e.g. "B1 -> " followed by that value.
            sValue = element.m_sCompName + " -> " + sValue;
            SetAttributes(ref element, "连接的构件", sValue, "连接", "");
            SetStringAttributes(TSOb, ref element, "CONNECTED_PARTS", "所连接的零件", "连接", "");
            SetIntegerAttributes(TSOb, ref element, "BOLT_NPARTS", "零件数量", "连接", "个");
        }
        #endregion public method
    }
}
