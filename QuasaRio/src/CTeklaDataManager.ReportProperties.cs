using Dt = TeklaDataExport;

using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;
using System.Windows;
using System.Drawing;
// Tekla Open API

using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;

namespace QuasaRio
{
    public partial class CTeklaDataManager
    {
      
        /// <summary>
        /// Queries every report property name in the table below on one model object and stores
        /// each value the model returns as text next to its name. A name the object does not report
        /// leaves its value cell empty.
        /// </summary>
        void TestTeklaPty(ModelObject TSOb)
        {

            // Each row holds a property name in column 0 and the value found for it in column 1.
            // Column 1 always starts empty. Some names appear more than once, for example ANG_S in
            // rows 0 and 467. Each copy is queried on its own and gets its own value. Row order
            // only decides the order of the queries.
            string[,] aPtyValue = {
                                      {"ANG_S",""}//000   HEADED STUD S DIRECTION ANGLE
                                    , {"ANG_T",""}//001   HEADED STUD T DIRECTION ANGLE
                                    , {"ANG_U",""}//002   U DIRECTION ANGLE                             
                                    , {"ANG_U_MAX",""}//003   MAXIMUM U DIRECTION ANGLE   
                                    , {"ANG_U_MIN",""}//004   MINIMUM U DIRECTION ANGLE  
                                    , {"ANG_V",""}//005   V DIRECTION ANGLE 
                                    , {"ANG_V_MAX",""}//006   MAXIMUM V DIRECTION ANGLE 
                                    , {"ANG_V_MIN",""}//007   MINIMUM V DIRECTION ANGLE 
                                    , {"CAST_UNIT_POS",""}//008   cast unit position
                                    , {"CC",""}//009   (Stirrup) CENTER-TO-CENTER
                                    , {"CC_EXACT",""}//010   Exact CC distance
                                    , {"CC_MAX",""}//011   maximum spacing
                                    , {"CC_MIN",""}//012   minimum allowed spacing
                                    , {"CC_TARGET",""}//013   Secondary target c-t-c spacing in secondary CC direction
                                    , {"CLASS",""}//014   ELEMENT CLASS NUMBER
                                    , {"CONTENTTYPE",""}//015   type of view
                                    , {"CURRENT_PHASE",""}//016   PHASE NUMBER OF CURRENT VIEW
                                    , {"DATE",""}//017   CURRENT DATE
                                    , {"DIM_A",""}//018   CONFIGURABLE PARAMETER A NEUTRAL VALUE
                                    , {"DIM_B",""}//019   CONFIGURABLE PARAMETER B NEUTRAL VALUE
                                    , {"DIM_C",""}//020   CONFIGURABLE PARAMETER C NEUTRAL VALUE
                                    , {"DIM_D",""}//021   CONFIGURABLE PARAMETER D NEUTRAL VALUE
                                    , {"DIM_E",""}//022   CONFIGURABLE PARAMETER E NEUTRAL VALUE
                                    , {"DIM_F",""}//023   CONFIGURABLE PARAMETER F NEUTRAL VALUE
                                    , {"DIM_G",""}//024   CONFIGURABLE PARAMETER G NEUTRAL VALUE
                                    , {"DIM_H1",""}//025   CONFIGURABLE PARAMETER H1 NEUTRAL VALUE
                                    , {"DIM_H2",""}//026   CONFIGURABLE PARAMETER H2 NEUTRAL VALUE
                                    , {"DIM_I",""}//027   CONFIGURABLE PARAMETER I NEUTRAL VALUE
                                    , {"DIM_J",""}//028   CONFIGURABLE PARAMETER J NEUTRAL VALUE
                                    , {"DIM_K1",""}//029   CONFIGURABLE PARAMETER K1 NEUTRAL VALUE
                                    , {"DIM_K2",""}//030   CONFIGURABLE PARAMETER K2 NEUTRAL VALUE
                                    , {"DIM_K",""}//031   CONFIGURABLE PARAMETER K NEUTRAL VALUE
                                    , {"DIM_L",""}//032   CONFIGURABLE PARAMETER L NEUTRAL VALUE
                                    , {"DIM_O",""}//033   CONFIGURABLE PARAMETER O NEUTRAL VALUE
                                    , {"DIM_R",""}//034   CONFIGURABLE PARAMETER R NEUTRAL VALUE
                                    , {"DIM_TD",""}//035   CONFIGURABLE PARAMETER TD NEUTRAL VALUE
                                    , {"DIM_X",""}//036   CONFIGURABLE PARAMETER X NEUTRAL VALUE
                                    , {"DIM_Y",""}//037   CONFIGURABLE PARAMETER Y NEUTRAL VALUE
                                    , {"DIM_R_ALL",""}//038   CONFIGURABLE PARAMETER R_ALL NEUTRAL VALUE
                                    , {"DIM_A_MAX",""}//039   CONFIGURABLE PARAMETER A MAXIMUM VALUE
                                    , {"DIM_B_MAX",""}//040   CONFIGURABLE PARAMETER B MAXIMUM VALUE
                                    , {"DIM_C_MAX",""}//041   CONFIGURABLE PARAMETER C MAXIMUM VALUE
                                    , {"DIM_D_MAX",""}//042   CONFIGURABLE PARAMETER D MAXIMUM VALUE
                                    , {"DIM_E_MAX",""}//043   CONFIGURABLE PARAMETER E MAXIMUM VALUE
                                    , {"DIM_F_MAX",""}//044   CONFIGURABLE PARAMETER F MAXIMUM VALUE
                                    , {"DIM_G_MAX",""}//045   CONFIGURABLE PARAMETER G MAXIMUM VALUE
                                    , {"DIM_H1_MAX",""}//046   CONFIGURABLE PARAMETER H1 MAXIMUM VALUE
                                    , {"DIM_H2_MAX",""}//047   CONFIGURABLE PARAMETER H2 MAXIMUM VALUE
                                    , {"DIM_I_MAX",""}//048   CONFIGURABLE PARAMETER I MAXIMUM VALUE
                                    , {"DIM_J_MAX",""}//049   CONFIGURABLE PARAMETER J MAXIMUM VALUE
                                    , {"DIM_K1_MAX",""}//050   CONFIGURABLE PARAMETER K1 MAXIMUM VALUE
                                    , {"DIM_K2_MAX",""}//051   CONFIGURABLE PARAMETER K2 MAXIMUM VALUE
                                    , {"DIM_K_MAX",""}//052   CONFIGURABLE PARAMETER K MAXIMUM VALUE
                                    , {"DIM_L_MAX",""}//053   CONFIGURABLE PARAMETER L MAXIMUM VALUE
                                    , {"DIM_O_MAX",""}//054   CONFIGURABLE PARAMETER O MAXIMUM VALUE
                                    , {"DIM_R_MAX",""}//055   CONFIGURABLE PARAMETER R MAXIMUM VALUE
                                    , {"DIM_TD_MAX",""}//056   CONFIGURABLE PARAMETER TD MAXIMUM VALUE
                                    , {"DIM_X_MAX",""}//057   CONFIGURABLE PARAMETER X MAXIMUM VALUE
                                    , {"DIM_Y_MAX",""}//058   CONFIGURABLE PARAMETER Y MAXIMUM VALUE
                                    , {"DIM_A_MIN",""}//059   CONFIGURABLE PARAMETER A MINIMUM VALUE
                                    , {"DIM_B_MIN",""}//060   CONFIGURABLE PARAMETER B MINIMUM VALUE
                                    , {"DIM_C_MIN",""}//061   CONFIGURABLE PARAMETER C MINIMUM VALUE
                                    , {"DIM_D_MIN",""}//062   CONFIGURABLE PARAMETER D MINIMUM VALUE
                                    , {"DIM_E_MIN",""}//063   CONFIGURABLE PARAMETER E MINIMUM VALUE
                                    , {"DIM_F_MIN",""}//064   CONFIGURABLE PARAMETER F MINIMUM VALUE
                                    , {"DIM_G_MIN",""}//065   CONFIGURABLE PARAMETER G MINIMUM VALUE
                                    , {"DIM_H1_MIN",""}//066   CONFIGURABLE PARAMETER H1 MINIMUM VALUE
                                    , {"DIM_H2_MIN",""}//067   CONFIGURABLE PARAMETER H2 MINIMUM VALUE
                                    , {"DIM_I_MIN",""}//068   CONFIGURABLE PARAMETER I MINIMUM VALUE
                                    , {"DIM_J_MIN",""}//069   CONFIGURABLE PARAMETER J MINIMUM VALUE
                                    , {"DIM_K1_MIN",""}//070   CONFIGURABLE PARAMETER K1 MINIMUM VALUE
                                    , {"DIM_K2_MIN",""}//071   CONFIGURABLE PARAMETER K2 MINIMUM VALUE
                                    , {"DIM_K_MIN",""}//072   CONFIGURABLE PARAMETER K MINIMUM VALUE
                                    , {"DIM_L_MIN",""}//073   CONFIGURABLE PARAMETER L MINIMUM VALUE
                                    , {"DIM_O_MIN",""}//074   CONFIGURABLE PARAMETER O MINIMUM VALUE
                                    , {"DIM_R_MIN",""}//075   CONFIGURABLE PARAMETER R MINIMUM VALUE
                                    , {"DIM_TD_MIN",""}//076   CONFIGURABLE PARAMETER TD MINIMUM VALUE
                                    , {"DIM_X_MIN",""}//077   CONFIGURABLE PARAMETER X MINIMUM VALUE
                                    , {"DIM_Y_MIN",""}//078   CONFIGURABLE PARAMETER Y MINIMUM VALUE
                                    , {"DIAMETER_ACTUAL",""}//079   ACTUAL DIAMETER OF THE REBAR/BOLT/PROFILE/ANCHOR ROD
                                    , {"DIAMETER_NOMINAL",""}//080   NOMINAL DIAMETER OF THE REBAR/BOLT/PROFILE/ANCHOR ROD
                                    , {"GRADE",""}//081   GRADE IN 'MATERIAL.db1' FILE, accessible from section xs_material_access.inp
                                    , {"GROUP_TYPE",""}//082   GROUP TYPE
                                    , {"GUID",""}//083   THE UNIQUE IDENTIFIER OF A OBJECT
                                    , {"HOOK_END",""}//084   hook type at end
                                    , {"HOOK_END_ANGLE",""}//085   angle of hook from concrete tangent at end
                                    , {"HOOK_END_RADIUS",""}//086   end hook radius
                                    , {"HOOK_END_LENGTH",""}//087   Length of end hook tail
                                    , {"HOOK_START",""}//088   hook type at start, for distinction
                                    , {"HOOK_START_ANGLE",""}// 089  angle of hook from concrete tangent at start
                                    , {"HOOK_START_RADIUS",""}//090   start hook radius
                                    , {"HOOK_START_LENGTH",""}//091   Length of start hook tail
                                    , {"ID",""}//092   UNIQUE ID NUMBER
                                    , {"IS_CONCEPTUAL",""}//093   OBJECT FROM CONCEPTUAL PART OF MODEL
                                    , {"LENGTH",""}//094   LENGTH OF A BOLT / REBAR
                                    , {"LENGTH_GROSS",""}//095   GROSS LENGTH OF A BOLT / REBAR
                                    , {"LENGTH_MAX",""}//096   MAXIMUM LENGTH OF A REBAR
                                    , {"LENGTH_MIN",""}//097   MINIMUM LENGTH OF A REBAR
                                    , {"MATERIAL",""}//098   MATERIAL OF OBJECT
                                    , {"MODEL_TOTAL",""}//099   TOTAL QUANTITY PER MODEL (MULTIPLIED BY COPIES)
                                    , {"NAME",""}//100   LAST PARAMETRIC PROFILE, PLINE, OR PLOAD REFERENCE NAME
                                    , {"NUMBER#1",""}//101   ASSEMBLY POSITION NUMBER
                                    , {"OBJECT_DESCRIPTION",""}//102   DESCRIPTIVE NAME OF OBJECT
                                    , {"OBJECT_LOCKED",""}//103   CURRENT OBJECT IS LOCKED BY OTHER USER (NO/YES)
                                    , {"OBJECT_TYPE",""}//104   TYPE OF OBJECT
                                    , {"OWNER",""}//105   OWNER OF OBJECT
                                    , {"PAGE",""}//106   SET IN 'OpenDrawing.ReportView' PROPERTIES
                                    , {"PHASE",""}//107   INSIDE A POURING PHASE 
                                    , {"PHASE.COMMENT",""}//108   COMMENT OF CURRENT PHASE
                                    , {"PHASE.NAME",""}//109   NAME OF CURRENT PHASE
                                    , {"PREFIX",""}//110   PART  POSITION PREFIX
                                    , {"PULLOUT",""}//111   PULLOUT DIRECTION - Values: 0- X pull, 1- Y pull
                                    , {"REBAR_POS",""}//112   REBAR POSITION NUMBER
                                    , {"ROW_IN_PAGE",""}//113   ROW NUMBER IN DRAWING LIST
                                    , {"SERIAL_NUMBER",""}//114   REPLICATION SERIAL NUMBER
                                    , {"START_NUMBER",""}//115   STARTING SERIAL NUMBER
                                    , {"SHAPE",""}//116   REBAR / ANCHOR ROD SHAPE
                                    , {"SHAPE_INTERNAL",""}//117   INTERNAL SHAPE ID
                                    , {"SIZE",""}//118   SIZE 
                                    , {"STRAND_PULL_FORCE",""}//119   strand pull force
                                    , {"TIME",""}//120   CURRENT TIME AS (HH:MM:SS)
                                    , {"TITLE1",""}//121   DRAWING TITLE LINE 1
                                    , {"TITLE2",""}//122   DRAWING TITLE LINE 2
                                    , {"TITLE3",""}//123   DRAWING TITLE LINE 3
                                    , {"THREAD_TYPE_A",""}//124   For bolt part A, threading type
                                    , {"THREAD_TYPE_B",""}//125   For bolt part B, threading type
                                    , {"THREAD_LENGTH_A",""}//126   For bolt part A, threading length
                                    , {"THREAD_LENGTH_B",""}//127   For bolt part B, threading length
                                    , {"THREAD_EXTRA_FAB_LENGTH_A",""}//128   For bolt part A, threading in fabricator's shop
                                    , {"THREAD_EXTRA_FAB_LENGTH_B",""}//129   For bolt part B, threading in fabricator's shop
                                    , {"WEIGHT",""}//130   CALCULATED TOTAL WEIGHT
                                    , {"WEIGHT_MAX",""}//131   MAXIMUM CALCULATED TOTAL WEIGHT OF GROUPED ITEMS
                                    , {"WEIGHT_MIN",""}//132   MINIMUM CALCULATED TOTAL WEIGHT OF GROUPED ITEMS
                                    , {"WEIGHT_TOTAL",""}//133   CALCULATED TOTAL WEIGHT X QUANTITY (COPIES)
                                    , {"HISTORY.CREATED",""}//134   OBJECT CREATION DATE
                                    , {"HISTORY.CREATED_BY",""}//135   NAME OF OBJECT CREATOR
                                    , {"HISTORY.MODIFIED",""}//136   LAST MODIFIED DATE
                                    , {"HISTORY.MODIFIED_ACTION",""}//137   ACTION LAST DONE ON OBJECT
                                    , {"HISTORY.MODIFIED_BY",""}//138   WHO LAST MODIFIED THE OBJECT
                                    , {"HISTORY.OWNER",""}//139   DRAWING  OWNER USER
                                    , {"HISTORY.TOUCHED",""}//140   ORIGINAL MODIFIED DATE
                                    , {"HISTORY.TOUCHED_ACTION",""}//141   FIRST ACTION ON OBJECT
                                    , {"HISTORY.TOUCHED_BY",""}//142   USER WHO CREATED THE OBJECT
                                    , {"PROJECT.ADDRESS",""}//143   PROJECT ADDRESS
                                    , {"PROJECT.BUILDER",""}//144   PROJECT BUILDER
                                    , {"PROJECT.DATE_END",""}//145   PROJECT END DATE
                                    , {"PROJECT.DATE_START",""}//146   PROJECT START DATE
                                    , {"PROJECT.DESCRIPTION",""}//147   PROJECT MAIN DESCRIPTION
                                    , {"PROJECT.DESIGNER",""}//148   DESIGNER NAME
                                    , {"PROJECT.INFO1",""}//149   CUSTOM  PROJECT INFO 1
                                    , {"PROJECT.INFO2",""}//150   CUSTOM  PROJECT INFO 2
                                    , {"PROJECT.MODEL",""}//151   CURRENT MODEL DESCRIPTION
                                    , {"PROJECT.NAME",""}//152   CURRENT PROJECTS NAME
                                    , {"PROJECT.NUMBER#2",""}//153   PROJECT NUMBER FOR REFERENCE
                                    , {"PROJECT.OBJECT",""}//154   PROJECT OBJECT USER NOTES
                                    , {"PART.ACN",""}//155   Project's ACN
                                    , {"PART.AREA",""}//156   part area
                                    , {"PART.AREA_GROSS",""}//157   Gross Area
                                    , {"PART.AREA_NET",""}//158   Net Area
                                    , {"PART.AREA_PER_TONS",""}//159   Drawing Area per ton weight
                                    , {"PART.AREA_PLAN",""}//160   part area when viewed from Plan direction
                                    , {"PART.AREA_PROJECTION_GXY_NET",""}//161   Part net area projected onto the GXY plane
                                    , {"PART.AREA_PROJECTION_GXZ_NET",""}//162   Part net area projected onto the GXZ plane
                                    , {"PART.AREA_PROJECTION_GYZ_NET",""}//163   Part net area projected onto the GYZ plane
                                    , {"PART.AREA_PROJECTION_GXY_GROSS",""}//164   Part gross area projected onto the GXY plane
                                    , {"PART.AREA_PROJECTION_GXZ_GROSS",""}//165   Part gross area projected onto the GXZ plane
                                    , {"PART.AREA_PROJECTION_GYZ_GROSS",""}//166   Part gross area projected onto the GYZ plane
                                    , {"PART.AREA_PROJECTION_XY_NET",""}//167   net area projected XY
                                    , {"PART.AREA_PROJECTION_XZ_NET",""}//168   net area projected XZ
                                    , {"PART.AREA_PROJECTION_YZ_NET",""}//169   net area projected YZ 
                                    , {"PART.AREA_PROJECTION_XY_GROSS",""}//170   Gross area projected XY
                                    , {"PART.AREA_PROJECTION_XZ_GROSS",""}//171   Gross area projected XZ
                                    , {"PART.AREA_PROJECTION_YZ_GROSS",""}//172   Gross area projected YZ 
                                    , {"PART.AREA_PGZ",""}//173   positive normals, projection on GZ 
                                    , {"PART.AREA_NGZ",""}//174   negative normals, projection on GZ 
                                    , {"PART.AREA_PGX",""}//175   positive normals, projection on GX 
                                    , {"PART.AREA_NGX",""}//176   negative normals, projection on GX 
                                    , {"PART.AREA_PGY",""}//177   positive normals, projection on GY 
                                    , {"PART.AREA_NGY",""}//178   negative normals, projection on GY 
                                    , {"PART.AREA_PZ",""}//179   positive normals, projection on Z 
                                    , {"PART.AREA_NZ",""}//180   negative normals, projection on Z 
                                    , {"PART.AREA_PX",""}//181   positive normals, projection on X 
                                    , {"PART.AREA_NX",""}//182   negative normals, projection on X 
                                    , {"PART.AREA_PY",""}//183   positive normals, projection on Y 
                                    , {"PART.AREA_NY",""}//184   negative normals, projection on Y 
                                    , {"PART.ASSEMBLY_BOTTOM_LEVEL",""}//185    Assembly bottom level (according to the level mark settings)
                                    , {"PART.ASSEMBLY_BOTTOM_LEVEL_GLOBAL",""}//186    Assembly bottom level (global model level)
                                    , {"PART.ASSEMBLY_BOTTOM_LEVEL_UNFORMATTED",""}//187    Assembly bottom level, unformatted (according to the level mark settings)
                                    , {"PART.ASSEMBLY_BOTTOM_LEVEL_GLOBAL_UNFORMATTED",""}//188    Assembly bottom level, unformatted (global model level)
                                    , {"PART.ASSEMBLY_DEFAULT_PREFIX",""}//189   default position prefix used in assemblies (default value here)
                                    , {"PART.ASSEMBLY_POS",""}//190   the assembly position number
                                    , {"PART.ASSEMBLY_START_NUMBER",""}//191   default position start number used in assemblies (default value here)
                                    , {"PART.ASSEMBLY_TOP_LEVEL",""}//192    Assembly top level (according to the level mark settings)
                                    , {"PART.ASSEMBLY_TOP_LEVEL_GLOBAL",""}//193    Assembly top level (global model level)
                                    , {"PART.ASSEMBLY_TOP_LEVEL_UNFORMATTED",""}//194    Assembly top level, unformatted (according to the level mark settings)
                                    , {"PART.ASSEMBLY_TOP_LEVEL_GLOBAL_UNFORMATTED",""}//195    Assembly top level, unformatted (global model level)
                                    , {"PART.BOTTOM_LEVEL",""}//196    bottom level (according to the level mark settings)
                                    , {"PART.BOTTOM_LEVEL_GLOBAL",""}//197    bottom level (global model level)
                                    , {"PART.BOTTOM_LEVEL_UNFORMATTED",""}//198    bottom level, unformatted (according to the level mark settings)
                                    , {"PART.BOTTOM_LEVEL_GLOBAL_UNFORMATTED",""}//199    bottom level, unformatted (global model level)
                                    , {"PART.CLASS_ATTR",""}//200   full name of the class
                                    , {"PART.COG_X",""}//201   Center of gravity X
                                    , {"PART.COG_Y",""}//202   Center of gravity Y
                                    , {"PART.COG_Z",""}//203  Center of gravity Z
                                    , {"PART.CURVED_SEGMENTS",""}//204   amount of vertices in a curved assembly main part formatted polyline
                                    , {"PART.CONTENTTYPE",""}//205   type of view
                                    , {"PART.CURRENT_PHASE",""}//206   PHASE NUMBER OF CURRENT VIEW
                                    , {"PART.DATE",""}//207   CURRENT DATE
                                    , {"PART.DIMENSION_A",""}//208   Dimension parameter A
                                    , {"PART.DIMENSION_B",""}//209   Dimension parameter B
                                    , {"PART.END_X",""}//210   END COORDINATES OF SELECTED PART
                                    , {"PART.END_Y",""}//211   END COORDINATES OF SELECTED PART
                                    , {"PART.END_Z",""}//212   END COORDINATES OF SELECTED PART
                                    , {"PART.END_X_IN_WORK_PLANE",""}//213   Part End X in work plane
                                    , {"PART.END_Y_IN_WORK_PLANE",""}//214   Part End Y in work plane
                                    , {"PART.END_Z_IN_WORK_PLANE",""}//215   Part End Z in work plane
                                    , {"PART.END1_ANGLE_Y",""}//216   Mitering angle on Y axis (if applicable)
                                    , {"PART.END1_ANGLE_Z",""}//217   Mitering angle on Z axis (if applicable)
                                    , {"PART.END1_CUT_ANGLE_Y",""}//218   Start end cut angle on Y axis (if applicable)
                                    , {"PART.END1_CUT_ANGLE_Z",""}//219   Start end cut angle on Z axis (if applicable)
                                    , {"PART.END1_CODE",""}//220   Cut plane and connection code of end 1
                                    , {"PART.END1_SKEW",""}//221   END 1 SKEW ANGLE
                                    , {"PART.END2_ANGLE_Y",""}//222   Mitering angle on Y axis (if applicable)
                                    , {"PART.END2_ANGLE_Z",""}//223   Mitering angle on Z axis (if applicable)
                                    , {"PART.END2_CUT_ANGLE_Y",""}//224   End cut angle on Y axis (if applicable)
                                    , {"PART.END2_CUT_ANGLE_Z",""}//225   End cut angle on Z axis (if applicable)
                                    , {"PART.END2_CODE",""}//226   Cut plane and connection code of end 2
                                    , {"PART.END2_SKEW",""}//227   END 2 SKEW ANGLE
                                    , {"PART.FINISH",""}//228   Surface coating for this part
                                    , {"PART.FLANGE_LENGTH_B",""}//229   Flange length/bottom flange length
                                    , {"PART.FLANGE_LENGTH_U",""}//230   Upper flange length
                                    , {"PART.GUID",""}//231   GUID number of the part
                                    , {"PART.HAS_CONNECTIONS",""}//232   The part has connections (no or yes)
                                    , {"PART.HAS_HOLES",""}//233   The part has holes (no or yes)
                                    , {"PART.HEIGHT",""}//234   height of bounding box of the model object
                                    , {"PART.ID",""}//235   ID number of the part
                                    , {"PART.IS_ITEM",""}//236   Is part Item (not or is)
                                    , {"PART.IS_POLYBEAM",""}//237   Is part a polybeam
                                    , {"PART.LENGTH",""}//238   part length
                                    , {"PART.LENGTH_GROSS",""}//239   the gross length after cutting with supporting part
                                    , {"PART.LENGTH_NET",""}//240   The net length after cutting
                                    , {"PART.MAIN_PART",""}//241   Main part's  position number (or own if it is main part)
                                    , {"PART.MATERIAL",""}//242   Material of part
                                    , {"PART.MATERIAL_TYPE",""}//243    Material type
                                    , {"PART.MATERIAL.ACTIVE_DESIGN_CODE",""}//244   Currently active design code
                                    , {"PART.MATERIAL.ALIAS_NAME1",""}//245   Alias name 1
                                    , {"PART.MATERIAL.ALIAS_NAME2",""}//246   Alias name 2
                                    , {"PART.MATERIAL.ALIAS_NAME3",""}//247   Alias name 3
                                    , {"PART.MATERIAL.MODULUS_OF_ELASTICITY",""}//248   Modulus of elasticity of material in Nlength2(MPa)
                                    , {"PART.MATERIAL.PLATE_DENSITY",""}//249   Material plate density in kgNlength3
                                    , {"PART.MATERIAL.POISSONS_RATIO",""}//250   Poisson's ratio of material
                                    , {"PART.MATERIAL.PROFILE_DENSITY",""}//251   Material profile density in kgNlength
                                    , {"PART.MATERIAL.THERMAL_DILATATION",""}//252   Material thermal dilation coefficient
                                    , {"PART.MODEL_TOTAL",""}//253   Sum of all part's instances in the model
                                    , {"PART.NAME",""}//254   Part profile name
                                    , {"PART.NUMBER#1",""}//255   Part position number
                                    , {"PART.NUMBER_IN_PHASE(X)",""}//256   Part's  number in a particular phase
                                    , {"PART.OBJECT_DESCRIPTION",""}//257   Text description of the part
                                    , {"PART.OBJECT_LOCKED",""}//258   The part is Locked or not (not or is)
                                    , {"PART.OBJECT_TYPE",""}//259   PART TYPE - BEAM or POLYBEAM
                                    , {"PART.OWNER",""}//260   Owner's UserName
                                    , {"PART.PAGE",""}//261   Drawing name
                                    , {"PART.PART_POS",""}//262   Part position number
                                    , {"PART.PART_PREFIX",""}//263   Part position prefix
                                    , {"PART.PART_SERIAL_NUMBER",""}//264   Serial number of part
                                    , {"PART.PART_START_NUMBER",""}//265   The number position given manually by user
                                    , {"PART.PERIMETER",""}//266   Total profile perimeter
                                    , {"PART.PHASE",""}//267   INSIDE A POURING PHASE 
                                    , {"PART.PHASE.COMMENT",""}//268   COMMENT OF CURRENT PHASE
                                    , {"PART.PHASE.NAME",""}//269   NAME OF CURRENT PHASE
                                    , {"PART.PRELIM_MARK",""}//270   Preliminary assembly position number
                                    , {"PART.PRODUCT_NAME",""}//271   Product name of part
                                    , {"PART.PROFILE",""}//272   A VIEW MODE TO SHOW PURE PROFILE PROPERTIES
                                    , {"PART.PROFILE.CANTILEVER",""}//273   Cantilever
                                    , {"PART.PROFILE.COVER_AREA",""}//274   Cover area
                                    , {"PART.PROFILE.CROSS_SECTION_AREA",""}//275   Crossection area
                                    , {"PART.PROFILE.ECCENTRICITY_X",""}//276   Eccentricity Ex
                                    , {"PART.PROFILE.ECCENTRICITY_Y",""}//277   Eccentricity Ey
                                    , {"PART.PROFILE.EDGE_FOLD",""}//278   Edge fold
                                    , {"PART.PROFILE.EDGE_FOLD_1",""}//279   Edge fold 1
                                    , {"PART.PROFILE.EDGE_FOLD_2",""}//280   Edge fold 2
                                    , {"PART.PROFILE.DIAMETER",""}//281   diameter under 20- range
                                    , {"PART.PROFILE.DIAMETER_1",""}//282   inner diameter of a tube
                                    , {"PART.PROFILE.DIAMETER_2",""}//283   outer diameter of a tube
                                    , {"PART.PROFILE.FLANGE_SLOPE_RATIO",""}//284   flange slope ratio
                                    , {"PART.PROFILE.FLANGE_THICKNESS",""}//285   flange thickness
                                    , {"PART.PROFILE.FLANGE_THICKNESS_1",""}//286   top flange thickness
                                    , {"PART.PROFILE.FLANGE_THICKNESS_2",""}//287   bottom flange thickness
                                    , {"PART.PROFILE.FLANGE_THICKNESS_B",""}//288   bottom flange thickness
                                    , {"PART.PROFILE.FLANGE_THICKNESS_U",""}//289   upper flange thickness
                                    , {"PART.PROFILE.FLANGE_WIDTH",""}//290   flange width
                                    , {"PART.PROFILE.FLANGE_WIDTH_1",""}//291   top flange width
                                    , {"PART.PROFILE.FLANGE_WIDTH_2",""}//292   bottom flange width
                                    , {"PART.PROFILE.FLANGE_WIDTH_B",""}//293   bottom flange width
                                    , {"PART.PROFILE.FLANGE_WIDTH_U",""}//294   upper flange width
                                    , {"PART.PROFILE.ANGLE",""}//295   fold angle
                                    , {"PART.PROFILE.HEIGHT",""}//296   height
                                    , {"PART.PROFILE.HEIGHT_1",""}//297   height 1
                                    , {"PART.PROFILE.HEIGHT_2",""}//298   height 2
                                    , {"PART.PROFILE.HEIGHT_3",""}//299   height 3
                                    , {"PART.PROFILE.HEIGHT_4",""}//300   height 4
                                    , {"PART.PROFILE.MAJOR_AXIS_LENGTH_1",""}//301   major axis of ellipse
                                    , {"PART.PROFILE.MAJOR_AXIS_LENGTH_2",""}//302   height of trapezoid
                                    , {"PART.PROFILE.MINOR_AXIS_LENGTH_1",""}//303   minor axis of ellipse
                                    , {"PART.PROFILE.MINOR_AXIS_LENGTH_2",""}//304   height of trapezoid
                                    , {"PART.PROFILE.MOMENT_OF_INERTIA_X",""}//305   Moment of inertia about X axis
                                    , {"PART.PROFILE.MOMENT_OF_INERTIA_Y",""}//306   Moment of inertia about Y-axis
                                    , {"PART.PROFILE.NEUTRAL_AXIS_LOCATION_ELASTIC_X",""}//307   Location of elastic neutral axis in x-axis direction
                                    , {"PART.PROFILE.NEUTRAL_AXIS_LOCATION_ELASTIC_Y",""}//308   Location of elastic neutral axis in y-axis direction
                                    , {"PART.PROFILE.NEUTRAL_AXIS_LOCATION_PLASTIC_X",""}//309   Location of plastic neutral axis in x-axis direction
                                    , {"PART.PROFILE.NEUTRAL_AXIS_LOCATION_PLASTIC_Y",""}//310   Location of plastic neutral axis in y-axis direction
                                    , {"PART.PROFILE.NORMALIZED_WARPING_CONSTANT",""}//311   Sectorial coordinate at origin
                                    , {"PART.PROFILE.PLASTIC_MODULUS_X",""}//312   Plastic modulus of the section about the x-axis
                                    , {"PART.PROFILE.PLASTIC_MODULUS_Y",""}//313   Plastic modulus of the section about the y-axis
                                    , {"PART.PROFILE.PLATE_THICKNESS",""}//314   Plate thickness
                                    , {"PART.PROFILE.POLAR_RADIUS_OF_GYRATION",""}//315   Polar radius of gyration
                                    , {"PART.PROFILE.RADIUS_OF_GYRATION_X",""}//316   Radius of gyration about the X-axis
                                    , {"PART.PROFILE.RADIUS_OF_GYRATION_Y",""}//317   Radius of gyration about the Y-axis
                                    , {"PART.PROFILE.ROUNDING_RADIUS",""}//318   rounding radius
                                    , {"PART.PROFILE.ROUNDING_RADIUS_1",""}//319   inner rounding radius
                                    , {"PART.PROFILE.ROUNDING_RADIUS_2",""}//320   outer rounding radius
                                    , {"PART.PROFILE.SECTION_MODULUS_X",""}//321   Section modulus in x-axis direction
                                    , {"PART.PROFILE.SECTION_MODULUS_Y",""}//322   Section modulus in y-axis direction
                                    , {"PART.PROFILE.SHEAR_CENTER_LOCATION",""}//323   Shear center offset
                                    , {"PART.PROFILE.SORT_OF_E_x_Cw_PER_G_x_J",""}//324   Ecw/Gj
                                    , {"PART.PROFILE.STATICAL_MOMENT_Qf",""}//325   Statical moment of the flange
                                    , {"PART.PROFILE.STATICAL_MOMENT_Qw",""}//326   Statical moment of the web 
                                    , {"PART.PROFILE.STIFFENER_DIMENSION",""}//327   stiffener dimension
                                    , {"PART.PROFILE.STIFFENER_DIMENSION_1",""}//328   stiffener dimension 1
                                    , {"PART.PROFILE.STIFFENER_DIMENSION_2",""}//329   stiffener dimension 2
                                    , {"PART.PROFILE.STIFFENER_DIMENSION_3",""}//330   stiffener dimension 3
                                    , {"PART.PROFILE.SUBTYPE",""}//331   SUBTYPE
                                    , {"PART.PROFILE.TANGENT_OF_PRINCIPAL_AXIS_ANGLE",""}//332   Tangent of principal axis angle
                                    , {"PART.PROFILE.TORSIONAL_CONSTANT",""}//333   Torsional constant - 'J'
                                    , {"PART.PROFILE.WARPING_CONSTANT",""}//334   Warping constant 'Cw'
                                    , {"PART.PROFILE.WARPING_STATICAL_MOMENT",""}//335   Warping statical moment
                                    , {"PART.PROFILE.WEB_THICKNESS",""}//336   web thickness
                                    , {"PART.PROFILE.WEB_THICKNESS_1",""}//337   web thickness 1
                                    , {"PART.PROFILE.WEB_THICKNESS_2",""}//338   web thickness 2
                                    , {"PART.PROFILE.WEIGHT_PER_UNIT_LENGTH",""}//339   Weight per unit length(kg/m)
                                    , {"PART.PROFILE.WIDTH",""}//340   width
                                    , {"PART.PROFILE.WIDTH_1",""}//341   top width
                                    , {"PART.PROFILE.WIDTH_2",""}//342   bottom width
                                    , {"PART.PROFILE_TYPE",""}//343   PROFILE TYPE
                                    , {"PART.PROFILE_WEIGHT",""}//344   Weight of Unformatted Profile
                                    , {"PART.PROFILE_WEIGHT_NET",""}//345   net weight of profile
                                    , {"PART.RAIL_ANGLE",""}//346   angle of rail direction from part x axis
                                    , {"PART.RAIL_OFFSET",""}//347   offset of rail line from part center
                                    , {"PART.RAIL_RADIUS",""}//348   radius of rail line, when it is arc
                                    , {"PART.ROW_IN_PAGE",""}//349   ROW NUMBER IN DRAWING LIST
                                    , {"PART.SIMILAR_TO_MAIN_PART",""}//350   TRUE/FALSE: The part is similar to main part 
                                    , {"PART.RADIUS",""}//351   radius of a round plate
                                    , {"PART.SAWING_ITEM",""}//352   Sawing item
                                    , {"PART.START_X",""}//353   START COORDINATES OF SELECTED PART
                                    , {"PART.START_Y",""}//354   START COORDINATES OF SELECTED PART
                                    , {"PART.START_Z",""}//355   START COORDINATES OF SELECTED PART
                                    , {"PART.START_X_IN_WORK_PLANE",""}//356   Part Start X in work plane
                                    , {"PART.START_Y_IN_WORK_PLANE",""}//357   Part Start Y in work plane
                                    , {"PART.START_Z_IN_WORK_PLANE",""}//358   Part Start Z in work plane
                                    , {"PART.SUPPLEMENT_PART_WEIGHT",""}//359   weight of supplement part
                                    , {"PART.TIME",""}//360   CURRENT TIME AS (HH:MM:SS)
                                    , {"PART.TITLE1",""}//361   DRAWING TITLE LINE 1
                                    , {"PART.TITLE2",""}//362   DRAWING TITLE LINE 2
                                    , {"PART.TITLE3",""}//363   DRAWING TITLE LINE 3
                                    , {"PART.TOP_LEVEL",""}//364   top level (according to the level mark settings)
                                    , {"PART.TOP_LEVEL_GLOBAL",""}//365   top level (global model level)
                                    , {"PART.TOP_LEVEL_UNFORMATTED",""}//366   top level, unformatted (according to the level mark settings)
                                    , {"PART.TOP_LEVEL_GLOBAL_UNFORMATTED",""}//367   top level, unformatted (global model level)
                                    , {"PART.WEB_LENGTH",""}//368   web length
                                    , {"PART.WEIGHT",""}//369   calculated weight
                                    , {"PART.WEIGHT_GROSS",""}//370   gross weight after cutting of main part
                                    , {"PART.WEIGHT_M",""}//371   Weight per unit length
                                    , {"PART.WEIGHT_NET",""}//372   net weight after cutting
                                    , {"PART.WIDTH",""}//373   part width
                                    , {"PART.VOLUME",""}//374   Volume
                                    , {"PART.VOLUME_GROSS",""}//375   Gross volume
                                    , {"PART.VOLUME_NET",""}//376    Net volume
                                    , {"LOGICAL_BUILDING_AREA.ID",""}//377   TS4xxxx
                                    , {"LOGICAL_BUILDING_AREA.NAME",""}//378   project/site/building/area/floor/F--14.200/elev wall name
                                    , {"LOGICAL_BUILDING_AREA.GUID",""}//379   globally-unique-id
                                    , {"LOGICAL_BUILDING_AREA.DEFINITION_NAME",""}//380   slab/wall/PROJECT/SITE/BUILDING/SECTION/AREA/F--14.200
                                    , {"LOGICAL_BUILDING_AREA.HIERARCHY_LEVEL",""}//381   6
                                    , {"LOGICAL_BUILDING_AREA.LBS_PROJECT",""}//382   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_SITE",""}//383   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_BUILDING",""}//384   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_SECTION",""}//385   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR",""}//386   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR_ELEVATION",""}//387   floor elevation
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY_LEVEL_NUMBER",""}//388   hierarchy level number
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY",""}//389   hierarchy
                                    , {"LOGICAL_BUILDING_AREA.ID",""}//390   TS4xxxx
                                    , {"LOGICAL_BUILDING_AREA.NAME",""}//391   project/site/building/area/floor/F--14.200/elev wall name
                                    , {"LOGICAL_BUILDING_AREA.GUID",""}//392   globally-unique-id
                                    , {"LOGICAL_BUILDING_AREA.DEFINITION_NAME",""}//393   slab/wall/PROJECT/SITE/BUILDING/SECTION/AREA/F--14.200
                                    , {"LOGICAL_BUILDING_AREA.HIERARCHY_LEVEL",""}//394   6
                                    , {"LOGICAL_BUILDING_AREA.LBS_PROJECT",""}//395   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_SITE",""}//396   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_BUILDING",""}//397   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_SECTION",""}//398   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR",""}//399   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR_ELEVATION",""}//400   floor elevation
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY_LEVEL_NUMBER",""}//401   hierarchy level number
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY",""}//402   hierarchy
                                    , {"OBJECT_TYPES.ID",""}//403   OBJECT_TYPES.ID
                                    , {"OBJECT_TYPES.NAME",""}//404   OBJECT_TYPES.NAME
                                    , {"OBJECT_TYPES.GUID",""}//405   OBJECT_TYPES.GUID
                                    , {"OBJECT_TYPES.DEFINITION_NAME",""}//406   OBJECT_TYPES.DEFINITION_NAME
                                    , {"OBJECT_TYPES.HIERARCHY_LEVEL",""}//407   OBJECT_TYPES.HIERARCHY_LEVEL
                                    , {"OBJECT_TYPES.ROOT_DEFINITION_NAME",""}//408   OBJECT_TYPES.ROOT_DEFINITION_NAME
                                    , {"PART.OBJECT_TYPES.ID",""}//409   PART.OBJECT_TYPES.ID
                                    , {"PART.OBJECT_TYPES.NAME",""}//410   PART.OBJECT_TYPES.NAME
                                    , {"PART.OBJECT_TYPES.GUID",""}//411   PART.OBJECT_TYPES.GUID
                                    , {"PART.OBJECT_TYPES.DEFINITION_NAME",""}//412   PART.OBJECT_TYPES.DEFINITION_NAME
                                    , {"PART.OBJECT_TYPES.HIERARCHY_LEVEL",""}//413   PART.OBJECT_TYPES.HIERARCHY_LEVEL
                                    , {"PART.OBJECT_TYPES.ROOT_DEFINITION_NAME",""}//414   PART.OBJECT_TYPES.ROOT_DEFINITION_NAME
                                    , {"TASK.CONTENTTYPE",""}//415   type of view
                                    , {"TASK.ID",""}//416   TS4xxxxx
                                    , {"TASK.NAME",""}//417   task name
                                    , {"TASK.CONTRACTOR_UDANAME",""}//418   contractor name
                                    , {"TASK.TASKTYPE_UDANAME",""}//419   type of installation
                                    , {"TASK.COMPLETENESS",""}//420   How far along it is/how much is complete if in progress
                                    , {"TASK.PLANNED_STARTDATE",""}//421   planned start date
                                    , {"TASK.PLANNED_ENDDATE",""}//422   planned end date
                                    , {"TASK.ACTUAL_STARTDATE",""}//423   actual start date
                                    , {"TASK.ACTUAL_ENDDATE",""}//424   actual end date
                                    , {"TASK.TM_ACTIVITYCODE",""}//425   activity code
                                    , {"TASK.PLAN_WORK",""}//426   planned work time as decimal
                                    , {"TASK.CONSUMPTION_RATE",""}//427   1-planned distance/measured distance
                                    , {"TASK.ACT_CONSUMP_RATE",""}//428   1-planned distance/measured distance
                                    , {"TASK.PLAN_P_WORKLOAD",""}//429   planned work through cumulative planned distance
                                    , {"TASK.ACT_P_WORKLOAD",""}//430   planned work through cumulative measured distance
                                    , {"TASK.PLAN_P_WORK",""}//431   planned work through cumulative planned distance
                                    , {"TASK.ACT_P_WORK",""}//432   cumulative actual time in decimal
                                    , {"TASK.AC_COMP_WORKLOAD",""}//433   percentage of actual completeness
                                    , {"TASK.TM_EO",""}//434
                                    , {"TASK.SCENARIO_UDANAME",""}//435   linked activity scenario
                                    , {"PART.TASK.CONTENTTYPE",""}//436   type of view
                                    , {"PART.TASK.ID",""}//437   TS4xxxxx
                                    , {"PART.TASK.NAME",""}//438   task name
                                    , {"PART.TASK.CONTRACTOR_UDANAME",""}//439   contractor name
                                    , {"PART.TASK.TASKTYPE_UDANAME",""}//440   type of installation
                                    , {"PART.TASK.COMPLETENESS",""}//441   How far along it is/how much is complete if in progress
                                    , {"PART.TASK.PLANNED_STARTDATE",""}//442   planned start date
                                    , {"PART.TASK.PLANNED_ENDDATE",""}//443   planned end date
                                    , {"PART.TASK.ACTUAL_STARTDATE",""}//444   actual start date
                                    , {"PART.TASK.ACTUAL_ENDDATE",""}//445   actual end date
                                    , {"PART.TASK.TM_ACTIVITYCODE",""}//446   activity code
                                    , {"PART.TASK.PLAN_WORK",""}//447   planned work time as decimal
                                    , {"PART.TASK.CONSUMPTION_RATE",""}//448   1-planned distance/measured distance
                                    , {"PART.TASK.ACT_CONSUMP_RATE",""}//449   1-planned distance/measured distance
                                    , {"PART.TASK.PLAN_P_WORKLOAD",""}//450   planned work through cumulative planned distance
                                    , {"PART.TASK.ACT_P_WORKLOAD",""}//451   planned work through cumulative measured distance
                                    , {"PART.TASK.PLAN_P_WORK",""}//452   planned work through cumulative planned distance
                                    , {"PART.TASK.ACT_P_WORK",""}//453   cumulative actual time in decimal
                                    , {"PART.TASK.AC_COMP_WORKLOAD",""}//454   percentage of actual completeness
                                    , {"PART.TASK.TM_EO",""}//455
                                    , {"PART.TASK.SCENARIO_UDANAME",""}//456   linked activity scenario
                                    , {"CATALOG_NAME",""}//457   metaproperty catalog name
                                    , {"CLASS_ATTR",""}//458   full name of the class
                                    , {"ADDRESS",""}//459   address of the project
                                    , {"ACN",""}//460   the project's ACN

                                    , {"ACTIVE_DESIGN_CODE",""}//461   bearing/substructure steel design code
                                    , {"ACTUAL_STARTDATE",""}//462   actual start date
                                    , {"ACTUAL_ENDDATE",""}//463   actual end date
                                    , {"ALIAS_NAME1",""}//464   Alias name of the material
                                    , {"ALIAS_NAME2",""}//465   Alias name of the material
                                    , {"ALIAS_NAME3",""}//466   Alias name of the material
                                    , {"ANG_S",""}//467   HEADED STUD S DIRECTION ANGLE
                                    , {"ANG_T",""}//468   HEADED STUD T DIRECTION ANGLE
                                    , {"ANG_U",""}//469   u-direction angle
                                    , {"ANG_U_MAX",""}//470   MAXIMUM U DIRECTION ANGLE
                                    , {"ANG_U_MIN",""}//471   MINIMUM U DIRECTION ANGLE
                                    , {"ANG_V",""}//472   v-direction angle
                                    , {"ANG_V_MAX",""}//473   MAXIMUM V DIRECTION ANGLE
                                    , {"ANG_V_MIN",""}//474   MINIMUM V DIRECTION ANGLE
                                    , {"AREA",""}//475   part area
                                    , {"AREA_GROSS",""}//476   gross area
                                    , {"AREA_NET",""}//477   net area
                                    , {"AREA_PER_TONS",""}//478   area per ton weight
                                    , {"AREA_PLAN",""}//479   part area when viewed from plan direction
                                    , {"AREA_PROJECTION_GXY_NET",""}//480   part net area projected onto the GXY plane
                                    , {"AREA_PROJECTION_GXZ_NET",""}//481   part net area projected onto the GXZ plane
                                    , {"AREA_PROJECTION_GYZ_NET",""}//482   part net area projected onto the GYZ plane
                                    , {"AREA_PROJECTION_GXY_GROSS",""}//483   part gross area projected onto the GXY plane
                                    , {"AREA_PROJECTION_GXZ_GROSS",""}//484   part gross area projected onto the GXZ plane
                                    , {"AREA_PROJECTION_GYZ_GROSS",""}//485   part gross area projected onto the GYZ plane
                                    , {"AREA_PROJECTION_XY_NET",""}//486   net area projected onto part x-y plane
                                    , {"AREA_PROJECTION_XZ_NET",""}//487   net area projected onto part x-z plane
                                    , {"AREA_PROJECTION_YZ_NET",""}//488   net area projected onto part y-z plane
                                    , {"AREA_PROJECTION_XY_GROSS",""}//489   gross area projected onto part x-y plane
                                    , {"AREA_PROJECTION_XZ_GROSS",""}//490   gross area projected onto part x-z plane
                                    , {"AREA_PROJECTION_YZ_GROSS",""}//491   gross area projected onto part y-z plane
                                    , {"AREA_PGZ",""}//492   positive normals, projection on GZ
                                    , {"AREA_NGZ",""}//493   negative normals, projection on GZ
                                    , {"AREA_PGX",""}//494   positive normals, projection on GX
                                    , {"AREA_NGX",""}//495   negative normals, projection on GX
                                    , {"AREA_PGY",""}//496   positive normals, projection on GY
                                    , {"AREA_NGY",""}//497   negative normals, projection on GY
                                    , {"AREA_PZ",""}//498   positive normals, projection on Z
                                    , {"AREA_NZ",""}//499   negative normals, projection on Z
                                    , {"AREA_PX",""}//500   positive normals, projection on x
                                    , {"AREA_NX",""}//501   negative normals, projection on x
                                    , {"AREA_PY",""}//502   positive normals, projection on y
                                    , {"AREA_NY",""}//503   negative normals, projection on y
                                    , {"AREA_FORM_TOP",""}//504   top formwork area
                                    , {"AREA_FORM_BOTTOM",""}//505   bottom formwork area
                                    , {"AREA_FORM_SIDE",""}//506   side formwork area
                                    , {"ASSEMBLY_BOTTOM_LEVEL",""}//507   Assembly bottom level (according to the level mark settings)
                                    , {"ASSEMBLY_BOTTOM_LEVEL_GLOBAL",""}//508   Assembly bottom level (global model level)
                                    , {"ASSEMBLY_BOTTOM_LEVEL_UNFORMATTED",""}//509   Assembly bottom level, unformatted (according to the level mark settings)
                                    , {"ASSEMBLY_BOTTOM_LEVEL_GLOBAL_UNFORMATTED",""}//510   Assembly bottom level, unformatted (global model level)
                                    , {"ASSEMBLY_DEFAULT_PREFIX",""}//511   default position prefix used in assemblies (default value here)
                                    , {"ASSEMBLY_NAME",""}//512   assembly name
                                    , {"ASSEMBLY_PLWEIGHT",""}//513   polyline weight of an assembly
                                    , {"ASSEMBLY_POS",""}//514   the assembly position number
                                    , {"ASSEMBLY_POSITION_CODE",""}//515
                                    , {"ASSEMBLY_PREFIX",""}//516   prefix of assembly instance
                                    , {"ASSEMBLY_SERIAL_NUMBER",""}//517   Assembly serial number
                                    , {"ASSEMBLY_START_NUMBER",""}//518   default position start number used in assemblies (default value here)
                                    , {"ASSEMBLY_TOP_LEVEL",""}//519   Assembly top level (according to the level mark settings)
                                    , {"ASSEMBLY_TOP_LEVEL_GLOBAL",""}//520   Assembly top level (global model level)
                                    , {"ASSEMBLY_TOP_LEVEL_UNFORMATTED",""}//521   Assembly top level, unformatted (according to the level mark settings)
                                    , {"ASSEMBLY_TOP_LEVEL_GLOBAL_UNFORMATTED",""}//522   Assembly top level, unformatted (global model level)
                                    , {"ATTACHEDPARTID",""}//523   id of the attached part
                                    , {"AUTOPRIMARYWEIGHT",""}//524   weight used when counting assemblies depending on their position code setting
                                    , {"BOLT_EDGE_DISTANCE",""}//525   distance from bolt mark to end of part
                                    , {"BOLT_EDGE_DISTANCE_MIN",""}//526   minimum bolt edge distance
                                    , {"BOLT_MATERIAL_LENGTH",""}//527   Bolt material length which is the longest possible bolt length according to native file
                                    , {"BOLT_NPARTS",""}//528   Amount of part plates to be connected
                                    , {"BOLT_STANDARD",""}//529   Bolt Standard
                                    , {"BOTTOM_LEVEL",""}//530   The bottom level of the part with a level mark added (according to the level mark settings)
                                    , {"BOTTOM_LEVEL_GLOBAL",""}//531   bottom level (global model level)
                                    , {"BOTTOM_LEVEL_UNFORMATTED",""}//532   bottom level, unformatted (according to the level mark settings)
                                    , {"BOTTOM_LEVEL_GLOBAL_UNFORMATTED",""}//533   bottom level, unformatted (global model level)
                                    , {"BOUNDING_BOX_MIN_X",""}//534   minimal corner of bounding box
                                    , {"BOUNDING_BOX_MIN_Y",""}//535   minimal corner of bounding box
                                    , {"BOUNDING_BOX_MIN_Z",""}//536   minimal corner of bounding box
                                    , {"BOUNDING_BOX_MAX_X",""}//537   maximal corner of bounding box
                                    , {"BOUNDING_BOX_MAX_Y",""}//538   maximal corner of bounding box
                                    , {"BOUNDING_BOX_MAX_Z",""}//539   maximal corner of bounding box
                                    , {"BOUNDING_BOX_X",""}//540   side of bounding box in x direction
                                    , {"BOUNDING_BOX_Y",""}//541   side of bounding box in y direction
                                    , {"BOUNDING_BOX_Z",""}//542   side of bounding box in z direction
                                    , {"BUILDER",""}//543   the builder for the project
                                    , {"CANTILEVER",""}//544   the cantilever length of the profile
                                    , {"CAST_UNIT_HEIGHT_ONLY_CONCRETE_PARTS",""}//545   CAST UNIT HEIGHT INCLUDING ONLY CONCRETE PARTS
                                    , {"CAST_UNIT_HEIGHT_ONLY_PARTS",""}//546   CAST UNIT HEIGHT INCLUDING ONLY THE LISTED PARTS
                                    , {"CAST_UNIT_HEIGHT_TOTAL",""}//547   TOTAL CAST UNIT HEIGHT
                                    , {"CAST_UNIT_LENGTH_ONLY_CONCRETE_PARTS",""}//548   CAST UNIT LENGTH INCLUDING ONLY CONCRETE PARTS
                                    , {"CAST_UNIT_LENGTH_ONLY_PARTS",""}//549   CAST UNIT LENGTH INCLUDING ONLY THE LISTED PARTS
                                    , {"CAST_UNIT_LENGTH_TOTAL",""}//550   TOTAL CAST UNIT LENGTH
                                    , {"CAST_UNIT_NAME",""}//551   cast unit name
                                    , {"CAST_UNIT_POS",""}//552   cast unit position
                                    , {"CAST_UNIT_POSITION_CODE",""}//553   Position of the cast unit in building
                                    , {"CAST_UNIT_PREFIX",""}//554   cast unit position prefix
                                    , {"CAST_UNIT_REBAR_WEIGHT",""}//555   CAST UNIT S REBAR WEIGHT
                                    , {"CAST_UNIT_SERIAL_NUMBER",""}//556   cast unit serial number
                                    , {"CAST_UNIT_TYPE",""}//557   TYPE NAME FOR CAST UNIT
                                    , {"CAST_UNIT_VERTICAL_POSITION_CODE",""}//558   Vertical position of the cast unit in building
                                    , {"CAST_UNIT_WIDTH_ONLY_CONCRETE_PARTS",""}//559   CAST UNIT WIDTH INCLUDING ONLY CONCRETE PARTS
                                    , {"CAST_UNIT_WIDTH_ONLY_PARTS",""}//560   CAST UNIT WIDTH INCLUDING ONLY THE LISTED PARTS
                                    , {"CAST_UNIT_WIDTH_TOTAL",""}//561   TOTAL CAST UNIT WIDTH
                                    , {"CATALOG_NAME",""}//562   property catalog name
                                    , {"CC",""}//563   Reinforcing bar interval
                                    , {"CC_CROSS",""}//564   reinforcing bar interval, cross direction
                                    , {"CC_EXACT",""}//565   reinforcement bar spacing on rebar mesh
                                    , {"CC_EXACT_CROSS",""}//566   reinforcement bar spacing on rebar mesh, reinforcing bar axis direction discriminating
                                    , {"CC_EXACT_LONG",""}//567   reinforcement bar spacing on rebar mesh, reinforcing bar axis direction discriminating
                                    , {"CC_LONG",""}//568   reinforcing bar interval, longitudinal direction
                                    , {"CC_MAX",""}//569   maximum spacing
                                    , {"CC_MAX_CROSS",""}//570   maximum spacing, reinforcing bar axis direction discriminating
                                    , {"CC_MAX_LONG",""}//571   maximum spacing, reinforcing bar axis direction discriminating
                                    , {"CC_MIN",""}//572   minimum spacing
                                    , {"CC_MIN_CROSS",""}//573   minimum spacing, reinforcing bar axis direction discriminating
                                    , {"CC_MIN_LONG",""}//574   minimum spacing, reinforcing bar axis direction discriminating
                                    , {"CC_PITCHING_CROSS",""}//575   Pitching spacing, reinforcing bar axis direction discriminating
                                    , {"CC_PITCHING_LONG",""}//576   Pitching spacing, reinforcing bar axis direction discriminating
                                    , {"CC_TARGET",""}//577   Target c-t-c spacing
                                    , {"CHANGES",""}//578   Changes comments
                                    , {"CHECKED_BY",""}//579   BY WHOM CHECKED
                                    , {"CLASS",""}//580   element and drawing class number
                                    , {"CLASS_ATTR",""}//581   attribute file for design codes
                                    , {"CODE",""}//582   cutting code
                                    , {"COG_X",""}//583   part center of gravity, vector coordinate, x
                                    , {"COG_Y",""}//584   part center of gravity, vector coordinate, y
                                    , {"COG_Z",""}//585   part center of gravity, vector coordinate, z
                                    , {"COLOR",""}//586   part Color
                                    , {"COMMENT",""}//587   part Revision Comment
                                    , {"COMPATIBLE",""}//588   under construction pour phases
                                    , {"COMPLETENESS",""}//589   How far along it is/how much is complete if in progress
                                    , {"CONNECTED_ASSEMBLIES",""}//590   number of assemblies connected to the node
                                    , {"CONNECTED_PARTS",""}//591   number of parts connected to the node
                                    , {"CONNECTION_CODE",""}//592   connection code
                                    , {"CONNECTION_DSTV",""}//593   connection type according to DSTV
                                    , {"CONNECTION_ERROR",""}//594   node error type
                                    , {"CONNECTION_GROUP",""}//595   Severity of the node error
                                    , {"CONNECTION_NUMBER",""}//596   automatically generated number to separate this specific connection, when there are many joints
                                    , {"CONNECTION_RUNNING_NUMBER",""}//597   The running number of the component instance in the connection
                                    , {"CONTENTTYPE",""}//598   nature of space below cursor when text attribute was tagged
                                    , {"CONTINUOUSBEAMMODE",""}//599   Continuous beam, mode 
                                    , {"CONTRACTOR",""}//600   building contractor name
                                    , {"COVER_AREA",""}//601   wrap paper cover area
                                    , {"CROSS_SECTION_AREA",""}//602   cross-sectional area
                                    , {"CROSS_SECTION_AREA_START",""}//603   cross-sectional area of part at start end
                                    , {"CROSS_SECTION_AREA_END",""}//604   cross-sectional area of part at end end
                                    , {"CURRENT_PHASE",""}//605   PHASE NUMBER OF CURRENT VIEW
                                    , {"CURRENT_USER",""}//606   user that is logged in Tekla
                                    , {"CURVED_SEGMENTS",""}//607   Amount of vertices in a curved assembly main part formatted polyline.
                                    , {"CREATED",""}//608   object creation date and time
                                    , {"CREATED_BY",""}//609   name of object creator
                                    , {"DATE",""}//610   CURRENT DATE
                                    , {"DATE_CHECKED",""}//611   latest date this drawing revision was checked
                                    , {"DATE_CREATE",""}//612   date this drawing revision was created
                                    , {"DATE_END",""}//613   end date of the project
                                    , {"DATE_ISSUE",""}//614   this issue's date
                                    , {"DATE_LAST",""}//615   date this drawing revision was last changed
                                    , {"DATE_MODIFY",""}//616   date this drawing was last modified
                                    , {"DATE_PLOT",""}//617   date this drawing was printed to file last
                                    , {"DATE_APPROVED",""}//618   date this drawing revision was approved
                                    , {"DATE_START",""}//619   start date of the project
                                    , {"DELIVERY",""}//620   issue delivery date
                                    , {"DESCRIPTION",""}//621   DESCRIPTION: PROJECT/DRAWING == OBJECT_DESCRIPTION
                                    , {"DESIGNER",""}//622   the designer for the project
                                    , {"DIAMETER",""}//623   profile diameter if it is under 20- range 
                                    , {"DIAMETER_1",""}//624   inner diameter of a tube
                                    , {"DIAMETER_2",""}//625   outer diameter of a tube
                                    , {"DIAMETER_ACTUAL",""}//626   ACTUAL DIAMETER OF THE REBAR/BOLT/PROFILE/ANCHOR ROD
                                    , {"DIAMETER_NOMINAL",""}//627   NOMINAL DIAMETER OF THE REBAR/BOLT/PROFILE/ANCHOR ROD
                                    , {"DIAMETER_X",""}//628   diameter in x direction
                                    , {"DIAMETER_Y",""}//629   diameter in y direction
                                    , {"DIM_A",""}//630   CONFIGURABLE PARAMETER A NEUTRAL VALUE
                                    , {"DIM_A_MAX",""}//631   DIM_A_MAX
                                    , {"DIM_A_MIN",""}//632   DIM_A_MIN
                                    , {"DIM_B",""}//633   CONFIGURABLE PARAMETER B NEUTRAL VALUE
                                    , {"DIM_B_MAX",""}//634   DIM_B_MAX
                                    , {"DIM_B_MIN",""}//635   DIM_B_MIN
                                    , {"DIM_C",""}//636   CONFIGURABLE PARAMETER C NEUTRAL VALUE
                                    , {"DIM_C_MAX",""}//637   DIM_C_MAX
                                    , {"DIM_C_MIN",""}//638   DIM_C_MIN
                                    , {"DIM_D",""}//639   CONFIGURABLE PARAMETER D NEUTRAL VALUE
                                    , {"DIM_D_MAX",""}//640   DIM_D_MAX
                                    , {"DIM_D_MIN",""}//641   DIM_D_MIN
                                    , {"DIM_E",""}//642   CONFIGURABLE PARAMETER E NEUTRAL VALUE
                                    , {"DIM_E_MAX",""}//643   DIM_E_MAX
                                    , {"DIM_E_MIN",""}//644   DIM_E_MIN
                                    , {"DIM_F",""}//645   CONFIGURABLE PARAMETER F NEUTRAL VALUE
                                    , {"DIM_F_MAX",""}//646   DIM_F_MAX
                                    , {"DIM_F_MIN",""}//647   DIM_F_MIN
                                    , {"DIM_G",""}//648   CONFIGURABLE PARAMETER G NEUTRAL VALUE
                                    , {"DIM_G_MAX",""}//649   DIM_G_MAX
                                    , {"DIM_G_MIN",""}//650   DIM_G_MIN
                                    , {"DIM_H1",""}//651   CONFIGURABLE PARAMETER H1 NEUTRAL VALUE
                                    , {"DIM_H1_MAX",""}//652   DIM_H1_MAX
                                    , {"DIM_H1_MIN",""}//653   DIM_H1_MIN
                                    , {"DIM_H2",""}//654   CONFIGURABLE PARAMETER H2 NEUTRAL VALUE
                                    , {"DIM_H2_MAX",""}//655   DIM_H2_MAX
                                    , {"DIM_H2_MIN",""}//656   DIM_H2_MIN
                                    , {"DIM_I",""}//657   CONFIGURABLE PARAMETER I NEUTRAL VALUE
                                    , {"DIM_I_MAX",""}//658   DIM_I_MAX
                                    , {"DIM_I_MIN",""}//659   DIM_I_MIN
                                    , {"DIM_J",""}//660   CONFIGURABLE PARAMETER J NEUTRAL VALUE
                                    , {"DIM_J_MAX",""}//661   DIM_J_MAX
                                    , {"DIM_J_MIN",""}//662   DIM_J_MIN
                                    , {"DIM_K1",""}//663   CONFIGURABLE PARAMETER K1 NEUTRAL VALUE
                                    , {"DIM_K1_MAX",""}//664   DIM_K1_MAX
                                    , {"DIM_K1_MIN",""}//665   DIM_K1_MIN
                                    , {"DIM_K2",""}//666   CONFIGURABLE PARAMETER K2 NEUTRAL VALUE
                                    , {"DIM_K2_MAX",""}//667   DIM_K2_MAX
                                    , {"DIM_K2_MIN",""}//668   DIM_K2_MIN
                                    , {"DIM_L",""}//669   CONFIGURABLE PARAMETER L NEUTRAL VALUE
                                    , {"DIM_O",""}//670   CONFIGURABLE PARAMETER O NEUTRAL VALUE
                                    , {"DIM_O_MAX",""}//671   DIM_O_MAX
                                    , {"DIM_O_MIN",""}//672   DIM_O_MIN
                                    , {"DIM_R",""}//673   CONFIGURABLE PARAMETER R NEUTRAL VALUE
                                    , {"DIM_R_ALL",""}//674   CONFIGURABLE PARAMETER R_ALL NEUTRAL VALUE
                                    , {"DIM_R_MAX",""}//675   DIM_R_MAX
                                    , {"DIM_R_MIN",""}//676   DIM_R_MIN
                                    , {"DIM_TD",""}//677   CONFIGURABLE PARAMETER TD NEUTRAL VALUE
                                    , {"DIM_TD_MAX",""}//678   DIM_TD_MAX
                                    , {"DIM_TD_MIN",""}//679   DIM_TD_MIN
                                    , {"DIM_WEIGHT",""}//680   weight of dimensions
                                    , {"DIM_X",""}//681   CONFIGURABLE PARAMETER X NEUTRAL VALUE
                                    , {"DIM_X_MAX",""}//682   DIM_X_MAX
                                    , {"DIM_X_MIN",""}//683   DIM_X_MIN
                                    , {"DIM_Y",""}//684   CONFIGURABLE PARAMETER Y NEUTRAL VALUE
                                    , {"DIM_Y_MAX",""}//685   DIM_Y_MAX
                                    , {"DIM_Y_MIN",""}//686   DIM_Y_MIN
                                    , {"DIMENSION_A",""}//687   Dimension parameter A
                                    , {"DIMENSION_B",""}//688   Dimension parameter B
                                    , {"DIRECTION",""}//689   bend direction
                                    , {"DISCIPLINE",""}//690   Information about basic module, part of a bigger building
                                    , {"DISPERSIONANGLE",""}//691   dispersion angle of pretension strand
                                    , {"DR_DEFAULT_HOLE_SIZE",""}//692   drawing default hole size
                                    , {"DR_DEFAULT_WELD_SIZE",""}//693   drawing default weld size
                                    , {"DR_PART_POS",""}//694   drawing part position
                                    , {"ECCENTRICITY_X",""}//695   eccentricity in x direction
                                    , {"ECCENTRICITY_Y",""}//696   eccentricity in y direction
                                    , {"EDGE_FOLD",""}//697   edge fold
                                    , {"EDGE_FOLD_1",""}//698   
                                    , {"EDGE_FOLD_2",""}//699   
                                    , {"END_X",""}//700   END COORDINATES OF SELECTED PART
                                    , {"END_Y",""}//701   END COORDINATES OF SELECTED PART
                                    , {"END_Z",""}//702   END COORDINATES OF SELECTED PART
                                    , {"END_X_IN_WORK_PLANE",""}//703   Part End X in work plane
                                    , {"END_Y_IN_WORK_PLANE",""}//704   Part End Y in work plane
                                    , {"END_Z_IN_WORK_PLANE",""}//705   Part End Z in work plane
                                    , {"END1_ANGLE_Y",""}//706   Mitering angle on Y axis (if applicable)
                                    , {"END1_ANGLE_Z",""}//707   Mitering angle on Z axis (if applicable)
                                    , {"END1_CODE",""}//708   Cut plane and connection code of end 1
                                    , {"END1_SKEW",""}//709   END 1 SKEW ANGLE
                                    , {"END2_ANGLE_Y",""}//710   Mitering angle on Y axis (if applicable)
                                    , {"END2_ANGLE_Z",""}//711   Mitering angle on Z axis (if applicable)
                                    , {"END2_CODE",""}//712   Cut plane and connection code of end 2    
                                    , {"END2_SKEW",""}//713   END 2 SKEW ANGLE
                                    , {"EXTERNAL_GUID",""}//714   External GUID for object if any
                                    , {"EXTRA_LENGTH",""}//715   extra length
                                    , {"FATHER_ID",""}//716   original rectangulate object for split parts
                                    , {"FILTER",""}//717   filter type
                                    , {"FILTERINCLUDE",""}//718   filter include
                                    , {"FLANGE_LENGTH_B",""}//719   bottom flange length
                                    , {"FLANGE_LENGTH_U",""}//720   upper flange length
                                    , {"FLANGE_SLOPE_RATIO",""}//721   flange slope ratio
                                    , {"FLANGE_THICKNESS",""}//722   flange thickness
                                    , {"FLANGE_THICKNESS_1",""}//723   top flange thickness
                                    , {"FLANGE_THICKNESS_2",""}//724   bottom flange thickness
                                    , {"FLANGE_THICKNESS_B",""}//725   bottom flange thickness
                                    , {"FLANGE_THICKNESS_U",""}//726   upper flange thickness
                                    , {"FLANGE_WIDTH",""}//727   flange width
                                    , {"FLANGE_WIDTH_1",""}//728   top flange width
                                    , {"FLANGE_WIDTH_2",""}//729   bottom flange width
                                    , {"FLANGE_WIDTH_B",""}//730   bottom flange width
                                    , {"FLANGE_WIDTH_U",""}//731   upper flange width
                                    , {"FINISH",""}//732   Surface coating for this part
                                    , {"FOLD_ANGLE",""}//733   fold angle
                                    , {"GRADE",""}//734   GRADE IN 'MATERIAL.db1' FILE, accessible from section xs_material_access.inp
                                    , {"GROUP_ID",""}//735   group id
                                    , {"GROUP_NAME",""}//736   group name
                                    , {"GROUP_TYPE",""}//737   group type
                                    , {"GROUP_TYPENAME",""}//738   
                                    , {"GUID",""}//739   THE UNIQUE IDENTIFIER OF A OBJECT
                                    , {"HAS_CONNECTIONS",""}//740   The part has connections
                                    , {"HAS_HOLES",""}//741   the part has holes
                                    , {"HEAD_DIAMETER",""}//742   shear connection head diameter
                                    , {"HEAD_THICKNESS",""}//743   shear connection head thickness
                                    , {"HEIGHT",""}//744   height of bounding box of the model object
                                    , {"HEIGHT_1",""}//745   height 1
                                    , {"HEIGHT_2",""}//746   height 2
                                    , {"HEIGHT_3",""}//747   height 3
                                    , {"HEIGHT_4",""}//748   height 4
                                    , {"HIERARCHY_LEVEL",""}//749   hierarchy level
                                    , {"HOLE_TOLERANCE",""}//750   hole tolerance
                                    , {"HOOK_END",""}//751   hook type at end
                                    , {"HOOK_END_ANGLE",""}//752   angle of hook from concrete tangent at end
                                    , {"HOOK_END_RADIUS",""}//753   end hook radius
                                    , {"HOOK_END_LENGTH",""}//754   Length of end hook tail
                                    , {"HOOK_START",""}//755   hook type at start, for distinction
                                    , {"HOOK_START_ANGLE",""}//756   angle of hook from concrete tangent at start
                                    , {"HOOK_START_RADIUS",""}//757   start hook radius
                                    , {"HOOK_START_LENGTH",""}//758   Length of start hook tail
                                    , {"ID",""}//759   TS5xxx
                                    , {"INCOMPATIBLE",""}//760
                                    , {"INFO1",""}//761   INFORMATION 1
                                    , {"INFO2",""}//762   INFORMATION 2
                                    , {"INNER_DIAMETER",""}//763   reinforcing bar's hook's inner diameter
                                    , {"IS_CONCEPTUAL",""}//764
                                    , {"IS_ITEM",""}//765   is it item
                                    , {"IS_POLYBEAM",""}//766   is it a polybeam
                                    , {"LAST",""}//767   NEWEST VERSION OF MARK
                                    , {"LAST_CREATED_BY",""}//768   (LATEST VERSION's) REVISION CREATED BY
                                    , {"LAST_CHECKED_BY",""}//769   (LATEST VERSION's) REVISION CHECKED BY
                                    , {"LAST_DATE_CREATE",""}//770   (LATEST VERSION's) REVISION  CREATED DATE
                                    , {"LAST_DATE_CHECKED",""}//771   (LATEST VERSION's) REVISION CHECKED DATE
                                    , {"LAST_DATE_APPROVED",""}//772   (LATEST VERSION's) REVISION APPROVED DATE
                                    , {"LAST_DESCRIPTION",""}//773   (LATEST VERSION's) REVISION DESCRIPTION
                                    , {"LAST_DELIVERY",""}//774   (LATEST VERSION's) ISSUE DELIVERY DATE
                                    , {"LAST_INFO1",""}//775   (LATEST VERSION's) REVISION INFORMATION 1
                                    , {"LAST_INFO2",""}//776   (LATEST VERSION's) REVISION INFORMATION 2
                                    , {"LAST_MARK",""}//777   (LATEST VERSION's) REVISION MARK
                                    , {"LAST_APPROVED_BY",""}//778   (LATEST VERSION's) REVISION APPROVED BY
                                    , {"LAST_TEXT1",""}//779   UDA VALUE OF OPTION SENTENCE 1 IN 'User Defined Attributes' DIALOG
                                    , {"LAST_TEXT2",""}//780   UDA VALUE OF OPTION SENTENCE 2 IN 'User Defined Attributes' DIALOG          
                                    , {"LAST_TEXT3",""}//781   UDA VALUE OF OPTION SENTENCE 3 IN 'User Defined Attributes' DIALOG
                                    , {"LENGTH",""}//782   LENGTH
                                    , {"LENGTH_GROSS",""}//783   gross length
                                    , {"LENGTH_MAX",""}//784   MAXIMUM LENGTH OF A REBAR
                                    , {"LENGTH_MIN",""}//785   MINIMUM LENGTH OF A REBAR
                                    , {"LONGHOLE_MAX",""}//786   longhole maximum
                                    , {"LONGHOLE_MIN",""}//787   longhole minimum
                                    , {"LENGTH_NET",""}//788   net length
                                    , {"LONG_HOLE_X",""}//789   length of longhole in x direction
                                    , {"LONG_HOLE_Y",""}//790   length of longhole in y direction
                                    , {"LOT_NAME",""}//791   lot name
                                    , {"LOT_NUMBER",""}//792   lot number
                                    , {"MAGNITUDEINFO",""}//793   weld size and angle if applicable
                                    , {"MAIN_PART",""}//794   Position number of the main part the part is part of. None if empty.
                                    , {"MAJOR_AXIS_LENGTH_1",""}//795   major axis of ellipse
                                    , {"MAJOR_AXIS_LENGTH_2",""}//796   height of trapezoid
                                    , {"MARK",""}//797   MARK, MARK NUMBER (VALUE)
                                    , {"MATERIAL",""}//798   Material of object
                                    , {"MATERIAL_TYPE",""}//799   Material type
                                    , {"MESH_POS",""}//800   position number of concrete mesh reinforcement
                                    , {"MINOR_AXIS_LENGTH_1",""}//801   minor axis of ellipse
                                    , {"MINOR_AXIS_LENGTH_2",""}//802   height of trapezoid
                                    , {"MODEL",""}//803   model name and creation date
                                    , {"MODEL_PATH",""}//804   the path to the model
                                    , {"MODEL_TOTAL",""}//805   TOTAL QUANTITY (MULTIPLIED BY COPIES)
                                    , {"MODIFIED",""}//806   LAST MODIFIED DATE
                                    , {"MODIFIED_ACTION",""}//807   ACTION LAST DONE ON OBJECT
                                    , {"MODIFIED_BY",""}//808   WHO LAST MODIFIED THE OBJECT
                                    , {"MODULUS_OF_ELASTICITY",""}//809   Modulus of elasticity of material in Nlength2(MPa)
                                    , {"MOMENT_OF_INERTIA_X",""}//810   moment of inertia Ix
                                    , {"MOMENT_OF_INERTIA_Y",""}//811   moment of inertia Iy
                                    , {"MORTAR_VOLUME",""}//812   Mortar volume
                                    , {"NAME",""}//813   DIAMETER/PROFILE NAME
                                    , {"NAME_BASE",""}//814   NAME OF DRAWING
                                    , {"NAME_FULL",""}//815   full rebar mark
                                    , {"NAME_SHORT",""}//816   short rebar mark
                                    , {"NEUTRAL_AXIS_LOCATION_ELASTIC_X",""}//817   Location of elastic neutral axis in x-axis direction
                                    , {"NEUTRAL_AXIS_LOCATION_ELASTIC_Y",""}//818   Location of elastic neutral axis in y-axis direction
                                    , {"NEUTRAL_AXIS_LOCATION_PLASTIC_X",""}//819   Location of plastic neutral axis in x-axis direction
                                    , {"NEUTRAL_AXIS_LOCATION_PLASTIC_Y",""}//820   Location of plastic neutral axis in y-axis direction
                                    , {"NORMALIZED_WARPING_CONSTANT",""}//821   Sectorial coordinate at origin
                                    , {"NUMBER#1",""}//822   PART MARK ATTRIBUTE FROM A DRAWING 
                                    , {"NUMBER#2",""}//823   UDA VALUE OF OPTION MARK NUMBER IN 'User Defined Attributes' dialog
                                    , {"NUMBER_IN_PHASE(X)",""}//824   Number in phase by category (activity)
                                    , {"NUMBER_OF_TILE_TYPES",""}//825   number of types of tiles
                                    , {"OBJECT",""}//826   OBJECT TYPE
                                    , {"OBJECT_DESCRIPTION",""}//827   DESCRIPTIVE NAME OF OBJECT
                                    , {"OBJECT_LOCKED",""}//828   CURRENT OBJECT IS LOCKED BY OTHER USER (NO/YES)
                                    , {"OBJECT_TYPE",""}//829   PART TYPE - BEAM OR POLYBEAM
                                    , {"ORIGIN_X",""}//830   coordinates of insertion point of object - x
                                    , {"ORIGIN_Y",""}//831   coordinates of insertion point of object - y
                                    , {"ORIGIN_Z",""}//832   coordinates of insertion point of object - z
                                    , {"OWNER",""}//833   OWNER OF OBJECT
                                    , {"PAGE",""}//834   PAGE
                                    , {"PART_POS",""}//835   drawing object's user-given position number
                                    , {"PART_PREFIX",""}//836   drawing object's user-given part position prefix
                                    , {"PART_SERIAL_NUMBER",""}//837   reference model/drawing object's serial number
                                    , {"PART_START_NUMBER",""}//838   drawing object's user-given begin number of position numbers
                                    , {"PCS",""}//839   count
                                    , {"PERCENT_COMPLETE",""}//840   complete percentage in this phase
                                    , {"PHASE",""}//841   PHASE STRING
                                    , {"PLANNED_STARTDATE",""}//842   planned start date
                                    , {"PLANNED_ENDDATE",""}//843   planned end date
                                    , {"PLASTIC_MODULUS_X",""}//844   Plastic modulus of the section about the x-axis
                                    , {"PLASTIC_MODULUS_Y",""}//845   Plastic modulus of the section about the y-axis
                                    , {"PLATE_DENSITY",""}//846   Material plate density in kgNlength3
                                    , {"PLATE_THICKNESS",""}//847   plate thickness
                                    , {"PLATE_TOP_VIEW",""}//848   TRUE means top view
                                    , {"PLOTFILE",""}//849   name of file this drawing was last printed to
                                    , {"POISSONS_RATIO",""}//850   Poisson's ratio of material
                                    , {"POLAR_RADIUS_OF_GYRATION",""}//851   Polar radius of gyration
                                    , {"POSITION_X",""}//852   center coordinate of insertion point of object. - X
                                    , {"POSITION_Y",""}//853   center coordinate of insertion point of object. - Y
                                    , {"POSITION_Z",""}//854   center coordinate of insertion point of object. - Z
                                    , {"POUR_PHASE",""}//855   pour phase number
                                    , {"PREFIX",""}//856   PART POSITION PREFIX
                                    , {"PRELIM_MARK",""}//857   MARK BEFORE TREE ANALYSIS
                                    , {"PRELIM_ASSEM_MARK",""}//858   preliminary assembly mark
                                    , {"PRIMARYWEIGHT",""}//859   weight that they use when they calculate assemblies (they can vary depending on position code)
                                    , {"PRODUCT_NAME",""}//860
                                    , {"PROFILE",""}//861   STEEL CROSSECTION PROFILE (e.g. HEA120)
                                    , {"PROFILE_DENSITY",""}//862   Material profile density in kgNlength
                                    , {"PROFILE_TYPE",""}//863   STEEL CROSSECTION TYPE (e.g. HEA)
                                    , {"PROFILE_WEIGHT",""}//864   WEIGHT
                                    , {"PROFILE_WEIGHT_NET",""}//865   net weight of profile
                                    , {"APPROVED_BY",""}//866   PERSON WHO APPROVED DRAWING
                                    , {"PULLOUT",""}//867   direction to pull strands
                                    , {"RADIUS",""}//868   diameter/radius of profile
                                    , {"RADIUS_OF_GYRATION_X",""}//869   Radius of gyration about the X-axis
                                    , {"RADIUS_OF_GYRATION_Y",""}//870   Radius of gyration about the Y-axis
                                    , {"RAIL_ANGLE",""}//871   angle of rail direction from part x axis
                                    , {"RAIL_OFFSET",""}//872   offset of rail line from part center
                                    , {"RAIL_RADIUS",""}//873   radius of rail line, when it is arc
                                    , {"REBAR_MESH_LEFT_OVERHANG_LONG",""}//874   mesh left overhang, reinforcing bar axis direction discriminating
                                    , {"REBAR_MESH_RIGHT_OVERHANG_LONG",""}//875   mesh right overhang, reinforcing bar axis direction discriminating
                                    , {"REBAR_MESH_LEFT_OVERHANG_CROSS",""}//876   mesh left overhang, reinforcing bar axis direction discriminating
                                    , {"REBAR_MESH_RIGHT_OVERHANG_CROSS",""}//877   mesh right overhang, reinforcing bar axis direction discriminating
                                    , {"REBAR_POS",""}//878   REBAR POSITION NUMBER
                                    , {"RESULTANT_X",""}//879   RESULTANT X AXIS COMPONENT
                                    , {"RESULTANT_Y",""}//880   RESULTANT Y AXIS COMPONENT
                                    , {"RESULTANT_Z",""}//881   RESULTANT Z AXIS COMPONENT
                                    , {"RESULTANT_LOCAL_X",""}//882   rebar local x axis pointing direction
                                    , {"RESULTANT_LOCAL_Y",""}//883   rebar local y axis pointing direction
                                    , {"RESULTANT_LOCAL_Z",""}//884   rebar local z axis pointing direction
                                    , {"RESULTANT_CURRENT_X",""}//885   
                                    , {"RESULTANT_CURRENT_Y",""}//886   
                                    , {"RESULTANT_CURRENT_Z",""}//887   
                                    , {"REVISION_CODE",""}//888   drawing's revision code
                                    , {"ROUNDING_RADIUS",""}//889   rounding radius at bend points
                                    , {"ROUNDING_RADIUS_1",""}//890   rounding radius 1 at bend points
                                    , {"ROUNDING_RADIUS_2",""}//891   rounding radius 2 at bend points
                                    , {"ROW_IN_PAGE",""}//892   ROW IN PAGE
                                    , {"SAWING_ITEM",""}//893   part can be sawn
                                    , {"SCALE",""}//894   (REFERENCE MODEL) VIEW SCALE
                                    , {"SCALE1",""}//895   FIRST SCALE VALUE IN REPORT PROPERTIES
                                    , {"SCALE2",""}//896   SECOND SCALE VALUE IN REPORT PROPERTIES
                                    , {"SCALE3",""}//897   THIRD SCALE VALUE IN REPORT PROPERTIES 
                                    , {"SCALE4",""}//898   FOURTH SCALE VALUE IN REPORT PROPERTIES
                                    , {"SCALE5",""}//899   FIFTH SCALE VALUE IN REPORT PROPERTIES
                                    , {"SECTION_MODULUS_X",""}//900   Section modulus in x-axis direction
                                    , {"SECTION_MODULUS_Y",""}//901   Section modulus in y-axis direction
                                    , {"SERIAL_NUMBER",""}//902   SERIAL NUMBER (ASSIGNED AUTOMATICALLY BY TEKLA STRUCTURES)
                                    , {"START_NUMBER",""}//903   STARTING SERIAL NUMBER
                                    , {"SHAPE",""}//904   REBAR SHAPE
                                    , {"SHAPE_INTERNAL",""}//905   INTERNAL SHAPE ID
                                    , {"SHEAR_CENTER_LOCATION",""}//906   Shear center offset
                                    , {"SIMILAR_TO_MAIN_PART",""}//907   part similar to main part
                                    , {"SITE_WORKSHOP",""}//908   workshop/site of fabrication
                                    , {"SIZE",""}//909   drawing size
                                    , {"SORT_OF_E_x_Cw_PER_G_x_J",""}//910   Ecw/Gj
                                    , {"SPANNING",""}//911   spanning
                                    , {"SPANNINGDIRECTION_X",""}//912   pointing of x coordinate of this surfaces local coordinate system
                                    , {"SPANNINGDIRECTION_Y",""}//913   pointing of y coordinate of this surfaces local coordinate system
                                    , {"SPANNINGDIRECTION_Z",""}//914   pointing of z coordinate of this surfaces local coordinate system
                                    , {"START_X",""}//915   START COORDINATES OF SELECTED PART
                                    , {"START_Y",""}//916   START COORDINATES OF SELECTED PART
                                    , {"START_Z",""}//917   START COORDINATES OF SELECTED PART
                                    , {"START_X_IN_WORK_PLANE",""}//918   Part Start X in work plane
                                    , {"START_Y_IN_WORK_PLANE",""}//919   Part Start Y in work plane
                                    , {"START_Z_IN_WORK_PLANE",""}//920   Part Start Z in work plane
                                    , {"STATICAL_MOMENT_Qf",""}//921   Statical moment of the flange
                                    , {"STATICAL_MOMENT_Qw",""}//922   Statical moment of the web 
                                    , {"STIFFENER_DIMENSION",""}//923   stiffener dimension
                                    , {"STIFFENER_DIMENSION_1",""}//924   stiffener dimension 1
                                    , {"STIFFENER_DIMENSION_2",""}//925   stiffener dimension 2
                                    , {"STIFFENER_DIMENSION_3",""}//926   stiffener dimension 3
                                    , {"STRAND_PULL_FORCE",""}//927   pretension strand's pulling force
                                    , {"STRAND_N_PATTERN",""}//928   strand's pattern id number
                                    , {"STRAND_N_STRAND",""}//929   strand number
                                    , {"STRAND_POS",""}//930   strand's position number
                                    , {"STRAND_UNBONDED",""}//931   unbonded part of pretension strand
                                    , {"STRAND_DEBONDED_STRANDS_1",""}//932   amount of debonded strands of group1
                                    , {"STRAND_DEBOND_LEN_FROM_START_1",""}//933   debond length1 of group1
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_START_1",""}//934   debond length2 of group1
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_END_1",""}//935   debond length3 of group1
                                    , {"STRAND_DEBOND_LEN_FROM_END_1",""}//936   debond length4 of group1
                                    , {"STRAND_DEBONDED_STRANDS_2",""}//937   amount of debonded strands on group2
                                    , {"STRAND_DEBOND_LEN_FROM_START_2",""}//938   debond length1 of group2
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_START_2",""}//939   debond length2 of group2
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_END_2",""}//940   debond length3 of group2
                                    , {"STRAND_DEBOND_LEN_FROM_END_2",""}//941   debond length4 of group2
                                    , {"STRAND_DEBONDED_STRANDS_3",""}//942   amount of debonded strands on group3
                                    , {"STRAND_DEBOND_LEN_FROM_START_3",""}//943   debond length1 of group3
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_START_3",""}//944   debond length2 of group3
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_END_3",""}//945   debond length3 of group3
                                    , {"STRAND_DEBOND_LEN_FROM_END_3",""}//946   debond length4 of group3
                                    , {"STRAND_DEBONDED_STRANDS_4",""}//947   amount of debonded strands on group4
                                    , {"STRAND_DEBOND_LEN_FROM_START_4",""}//948   debond length1 of group4
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_START_4",""}//949   debond length2 of group4
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_END_4",""}//950   debond length3 of group4
                                    , {"STRAND_DEBOND_LEN_FROM_END_4",""}//951   debond length4 of group4
                                    , {"STRAND_DEBONDED_STRANDS_5",""}//952   amount of debonded strands on group5
                                    , {"STRAND_DEBOND_LEN_FROM_START_5",""}//953   debond length1 of group5
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_START_5",""}//954   debond length2 of group5
                                    , {"STRAND_DEBOND_LEN_MIDDLE_TO_END_5",""}//955   debond length3 of group5
                                    , {"STRAND_DEBOND_LEN_FROM_END_5",""}//956   debond length4 of group5
                                    , {"SUBTYPE",""}//957   subtype
                                    , {"SUPPLEMENT_PART_WEIGHT",""}//958   weight of supplement part
                                    , {"SURFACING_NAME",""}//959   Surface treatments name
                                    , {"TANGENT_OF_PRINCIPAL_AXIS_ANGLE",""}//960   Tangent of principal axis angle
                                    , {"TASKTYPE",""}//961   Installation type
                                    , {"TEXT1",""}//962   EXTRA TEXT INFO 1
                                    , {"TEXT2",""}//963   EXTRA TEXT INFO 2
                                    , {"TEXT3",""}//964   EXTRA TEXT INFO 3
                                    , {"THERMAL_DILATATION",""}//965   Material thermal dilation coefficient
                                    , {"THICKNESS",""}//966   Plate thickness
                                    , {"THREAD_IN_MATERIAL",""}//967   Does bolt thread in material
                                    , {"TILE_VOLUME",""}//968   tile volume
                                    , {"TIME",""}//969   CURRENT TIME AS (HH:MM:SS)
                                    , {"TITLE",""}// 970  DRAWING TITLE
                                    , {"TITLE1",""}//971   DRAWING TITLE LINE 1
                                    , {"TITLE2",""}//972   DRAWING TITLE LINE 2
                                    , {"TITLE3",""}//973   DRAWING TITLE LINE 3
                                    , {"TOP_LEVEL",""}//974   The top level of the part with a level mark added (according to the level mark settings)
                                    , {"TOP_LEVEL_GLOBAL",""}//975   top level (global model level)
                                    , {"TOP_LEVEL_UNFORMATTED",""}//976   top level, unformatted (according to the level mark settings)
                                    , {"TOP_LEVEL_GLOBAL_UNFORMATTED",""}//977   top level, unformatted (global model level)
                                    , {"TORSIONAL_CONSTANT",""}//978   Torsional constant
                                    , {"TOUCHED",""}//979   ORIGINAL MODIFIED DATE
                                    , {"TOUCHED_ACTION",""}//980   INITIAL MODIFICATION ACTION DONE ON OBJECT
                                    , {"TOUCHED_BY",""}//981   WHO (FIRST) MODIFIED THE OBJECT
                                    , {"TYPE",""}//982   TYPE
                                    , {"TYPE1",""}//983   MARK'S TYPE 1
                                    , {"TYPE2",""}//984   MARK'S TYPE 2
                                    , {"TYPE3",""}//985   MARK'S TYPE 3
                                    , {"TYPE4",""}//986   MARK'S TYPE 4
                                    , {"TYPENUMBER",""}//987   type nr
                                    , {"TYPENAME",""}//988   type name
                                    , {"USER",""}//989   WHO HAS THE DRAWING OPEN
                                    , {"USER_PHASE",""}//990
                                    , {"VENDOR",""}//991   VENDOR
                                    , {"WARPING_CONSTANT",""}//992   Warping constant 'Cw'
                                    , {"WARPING_STATICAL_MOMENT",""}//993   Warping statical moment
                                    , {"WEB_HEIGHT",""}//994   web height
                                    , {"WEB_LENGTH",""}//995   web length
                                    , {"WEB_THICKNESS",""}//996   web thickness
                                    , {"WEB_THICKNESS_1",""}//997   web thickness 1
                                    , {"WEB_THICKNESS_2",""}//998   web thickness 2
                                    , {"WEB_WIDTH",""}//999   web width
                                    , {"WEIGHT",""}//1000   part weight
                                    , {"WEIGHT_GROSS",""}//1001   part gross weight
                                    , {"WEIGHT_M",""}//1002   Weight per unit length
                                    , {"WEIGHT_MAX",""}//1003   part maximum weight
                                    , {"WEIGHT_MIN",""}//1004   part minimum weight
                                    , {"WEIGHT_NET",""}//1005   part net weight
                                    , {"WEIGHT_ONLY_CONCRETE_PARTS",""}//1006   part weight by concrete
                                    , {"WEIGHT_PER_UNIT_LENGTH",""}//1007   weight per unit length
                                    , {"WEIGHT_TOTAL",""}//1008   part total weight
                                    , {"WELD_ACTUAL_LENGTH1",""}//1009   Last measured weld actual length
                                    , {"WELD_ACTUAL_LENGTH2",""}//1010   Second last measured weld actual length
                                    , {"WELD_ANGLE1",""}//1011   Last measured weld angle
                                    , {"WELD_ANGLE2",""}//1012   Second last measured weld angle
                                    , {"WELD_ASSEMBLYTYPE",""}//1013   Welding assembly type that is used in the model
                                    , {"WELD_CROSSSECTION_AREA1",""}//1014   Last weld cross section area
                                    , {"WELD_CROSSSECTION_AREA2",""}//1015   Second last weld cross section area
                                    , {"WELD_DEFAULT",""}//1016   Default weld size used only in drawing dimensions
                                    , {"WELD_DIM_TYPE",""}//1017   weld dimension type
                                    , {"WELD_DIRECTION_X",""}//1018   Local X component of weld direction
                                    , {"WELD_DIRECTION_Y",""}//1019   Local Y component of weld direction
                                    , {"WELD_DIRECTION_Z",""}//1020   Local Z component of weld direction
                                    , {"WELD_EDGE_AROUND",""}//1021   edge around/all around
                                    , {"WELD_ERRORLIST",""}//1022   Error list from the weld
                                    , {"WELD_EFFECTIVE_THROAT",""}//1023   Last weld effective throat
                                    , {"WELD_EFFECTIVE_THROAT2",""}//1024   Second last weld effective throat
                                    , {"WELD_ELECTRODE_CLASSIFICATION",""}//1025   Material classification i.e. AWS A5.5
                                    , {"WELD_ELECTRODE_COEFFICIENT",""}//1026   Electrode coefficient
                                    , {"WELD_ELECTRODE_STRENGTH",""}//1027   Electrode strength i.e 70 or strength x1000 for PSI
                                    , {"WELD_ERRORLIST",""}//1028   Error list from the weld
                                    , {"WELD_FATHER_CODE",""}//1029   Father cutting code if any
                                    , {"WELD_FATHER_NUMBER",""}//1030   Object number of weld object
                                    , {"WELD_FILLTYPE1",""}//1031   weld fill type 1
                                    , {"WELD_FILLTYPE2",""}//1032   weld fill type 2
                                    , {"WELD_FINISH1",""}//1033   Finish code for the top side
                                    , {"WELD_FINISH2",""}//1034   Finish code for the bottom side
                                    , {"WELD_INCREMENT_AMOUNT1",""}//1035   weld increment amount 1
                                    , {"WELD_INCREMENT_AMOUNT2",""}//1036   weld increment amount 2
                                    , {"WELD_INTERMITTENT_TYPE",""}//1037   intermittent weld type
                                    , {"WELD_LENGTH1",""}//1038   weld length 1
                                    , {"WELD_LENGTH2",""}//1039   weld length 2
                                    , {"WELD_LOGICAL_WELD",""}//1040   logical weld
                                    , {"WELD_NDT_INSPECTION",""}//1041   Non destructive weld inspection and angle criterias
                                    , {"WELD_NUMBER",""}//1042   weld assembly number
                                    , {"WELD_NUMBER_PREFIX",""}//1043   Prefix text for weld number
                                    , {"WELD_PERIOD1",""}//1044   Space to be let i.e. 100-200
                                    , {"WELD_PERIOD2",""}//1045   Length to be welded i.e. 100-200
                                    , {"WELD_POSITION",""}//1046   Welding position (Flat, Horizontal, Vertical, Overhead) in the model
                                    , {"WELD_POSITION_X",""}//1047   X coordinate of weld position
                                    , {"WELD_POSITION_Y",""}//1048   Y coordinate of weld position
                                    , {"WELD_POSITION_Z",""}//1049   Z coordinate of weld position
                                    , {"WELD_PROCESS_TYPE",""}//1050   Welding process (FCAW-G,....) in the model
                                    , {"WELD_ROOT_FACE_THICKNESS",""}//1051   Last measured root face thickness
                                    , {"WELD_ROOT_FACE_THICKNESS2",""}//1052   Second last measured root face thickness
                                    , {"WELD_ROOT_OPENING",""}//1053   Last measured root face opening
                                    , {"WELD_ROOT_OPENING2",""}//1054   Second last measured root face opening
                                    , {"WELD_SIZE_PREFIX_ABOVE",""}//1055   weld size prefix above
                                    , {"WELD_SIZE_PREFIX_BELOW",""}//1056   weld size prefix below
                                    , {"WELD_SIZE1",""}//1057   weld size above
                                    , {"WELD_SIZE2",""}//1058   weld size below
                                    , {"WELD_TEXT",""}//1059   weld text
                                    , {"WELD_TYPE1",""}//1060   weld type above
                                    , {"WELD_TYPE2",""}//1061   weld type below
                                    , {"WELD_VOLUME",""}//1062   Calculated volume
                                    , {"WIDTH",""}//1063   width of bounding box of the model object
                                    , {"WIDTH_1",""}//1064   width 1
                                    , {"WIDTH_2",""}//1065   width 2
                                    , {"VOLUME",""}//1066   CALCULATED CONCRETE VOLUME
                                    , {"VOLUME_GROSS",""}//1067   Gross volume
                                    , {"VOLUME_NET",""}//1068   net volume 
                                    , {"VOLUME_ONLY_CONCRETE_PARTS",""}//1069   CALCULATED CONCRETE VOLUME
                                    , {"X_DIRECTION_WIDTH",""}//1070   x axis = long direction length
                                    , {"Y_DIRECTION_WIDTH",""}//1071   y axis = short direction length
                                    , {"USER_FIELD_1",""}//1072   value of user-defined-attribute 1
                                    , {"USER_FIELD_2",""}//1073   value of user-defined-attribute 2
                                    , {"USER_FIELD_3",""}//1074   value of user-defined-attribute 3
                                    , {"USER_FIELD_4",""}//1075   value of user-defined-attribute 4
                                    , {"ACTUAL_DET_END",""}//1076   actual end of detailing phase
                                    , {"ACTUAL_DET_START",""}//1077   actual start of detailing phase
                                    , {"ACTUAL_END",""}//1078   actual end
                                    , {"ACTUAL_FAB_END",""}//1079   actual end of fabrication phase
                                    , {"ACTUAL_FAB_START",""}//1080   actual start of fabrication phase
                                    , {"ACTUAL_START",""}//1081   actual start
                                    , {"APPROVAL_DATE",""}//1082   date that approval was given for drawing
                                    , {"APPROVAL_SENT",""}//1083   date that approval was requested
                                    , {"APPROVED_BY",""}//1084   person who approved
                                    , {"CIP_STATUS",""}//1085   cast-in-place status
                                    , {"CONC_SHOPSTATUS",""}//1086   
                                    , {"DELIVERY_NUMBER",""}//1087   delivery number
                                    , {"DET_STATUS",""}//1088   detailing status
                                    , {"ERECTION_CODE",""}//1089   erection code
                                    , {"ERECTION_COMMENT",""}//1090   erection comment
                                    , {"ERECTIONSTATUS",""}//1091   erection status
                                    , {"FABRICATION_CODE",""}//1092   fabrication code
                                    , {"PACKAGE_NUMBER",""}//1093   package number
                                    , {"PLAN_STATUS",""}//1094   planned status
                                    , {"PLANNED_DET_END",""}//1095   planned detailing end date
                                    , {"PLANNED_DET_START",""}//1096   planned detailing start date
                                    , {"PLANNED_END",""}//1097   planned end date
                                    , {"PLANNED_FAB_END",""}//1098   planned fabrication end date
                                    , {"PLANNED_FAB_START",""}//1099   planned fabrication start date
                                    , {"PLANNED_START",""}//1100   planned start date
                                    , {"SHIPMENT_NUMBER",""}//1101   shipment number
                                    , {"SHOP_ISSUE",""}//1102   shop issue
                                    , {"SHOPSTATUS",""}//1103   shop status
                                    , {"SUBMITTAL_NOTE",""}//1104   note about detail filing approval status
                                    , {"SUBMITTAL_RECEIVED",""}//1105   date on which able to file further detail drawings
                                    , {"SUBMITTAL_REQUIRED",""}//1106   date when detail drawings should be filed
                                    , {"DESIGN_GROUP_MARK",""}//1107   design group mark
                                    , {"FORM_ACTUAL_END",""}//1108   actual end of form work phase
                                    , {"FORM_ACTUAL_START",""}//1109   actual start of form work phase
                                    , {"FORM_PLANNED_END",""}//1110   planned end of form work phase
                                    , {"FORM_PLANNED_START",""}//1111   planned start of form work phase
                                    , {"LEVEL_POUR",""}//1112   level of pour
                                    , {"POUR_ACTUAL_END",""}//1113   actual end of pouring phase
                                    , {"POUR_ACTUAL_START",""}//1114   actual start of pouring phase
                                    , {"POUR_PLANNED_END",""}//1115   planned end of pouring phase
                                    , {"POUR_PLANNED_START",""}//1116   planned start of pouring phase
                                    , {"REBAR_ACTUAL_END",""}//1117   actual end of rebar phase
                                    , {"REBAR_ACTUAL_START",""}//1118   actual start of rebar phase
                                    , {"REBAR_PLANNED_END",""}//1119   planned end of rebar phase
                                    , {"REBAR_PLANNED_START",""}//1120   planned start of rebar phase
                                    , {"LOGICAL_BUILDING_AREA.ID",""}//1121   TS4xxx
                                    , {"LOGICAL_BUILDING_AREA.NAME",""}//1122   project/site/building/area/floor/F--14.200/elev wall name
                                    , {"LOGICAL_BUILDING_AREA.GUID",""}//1123   globally-unique-id
                                    , {"LOGICAL_BUILDING_AREA.DEFINITION_NAME",""}//1124   slab/wall/PROJECT/SITE/BUILDING/SECTION/AREA/F--14.200
                                    , {"LOGICAL_BUILDING_AREA.HIERARCHY_LEVEL",""}//1125   6
                                    , {"LOGICAL_BUILDING_AREA.LBS_PROJECT",""}//1126   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_BUILDING",""}//1127   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_SECTION",""}//1128   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_SITE",""}//1129   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR",""}//1130   name, same hierarchy level if applicable
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR_ELEVATION",""}//1131   floor elevation
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY_LEVEL_NUMBER",""}//1132   hierarchy level number
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY",""}//1133   hierarchy
                                    , {"LBS_PROJECT",""}//1134
                                    , {"LBS_BUILDING",""}//1135
                                    , {"LBS_SECTION",""}//1136
                                    , {"LBS_SITE",""}//1137
                                    , {"LBS_FLOOR",""}//1138
                                    , {"LBS_FLOOR_ELEVATION",""}//1139
                                    , {"LBS_HIERARCHY_LEVEL_NUMBER",""}//1140
                                    , {"LBS_HIERARCHY",""}//1141
                                    , {"DEFINITION_NAME",""}//1142   definition name
                                    , {"OBJECT_TYPES.ID",""}//1143   OBJECT_TYPES.ID      
                                    , {"OBJECT_TYPES.NAME",""}//1144   OBJECT_TYPES.NAME    
                                    , {"OBJECT_TYPES.GUID",""}//1145   OBJECT_TYPES.GUID    
                                    , {"OBJECT_TYPES.DEFINITION_NAME",""}//1146   OBJECT_TYPES.DEFINITION_NAME  
                                    , {"OBJECT_TYPES.HIERARCHY_LEVEL",""}//1147   OBJECT_TYPES.HIERARCHY_LEVEL 
                                    , {"OBJECT_TYPES.ROOT_DEFINITION_NAME",""}//1148   OBJECT_TYPES.ROOT_DEFINITION_NAME
                                    , {"CONTRACTOR_UDANAME",""}//1149   contractor name    
                                    , {"TASKTYPE_UDANAME",""}//1150   installation type    
                                    , {"COMPLETENESS",""}//1151   complete percentage/how far along   
                                    , {"PLANNED_STARTDATE",""}//1152   planned start date  
                                    , {"PLANNED_ENDDATE",""}//1153   planned end date    
                                    , {"ACTUAL_STARTDATE",""}//1154   actual/corrected start date     
                                    , {"ACTUAL_ENDDATE",""}//1155   actual/corrected end date   
                                    , {"TM_ACTIVITYCODE",""}//1156   activity code     
                                    , {"PLAN_WORK",""}//1157
                                    , {"CONSUMPTION_RATE",""}//1158
                                    , {"ACT_CONSUMP_RATE",""}//1159
                                    , {"PLAN_P_WORKLOAD",""}//1160
                                    , {"ACT_P_WORKLOAD",""}//1161
                                    , {"PLAN_P_WORK",""}//1162
                                    , {"ACT_P_WORK",""}//1163
                                    , {"AC_COMP_WORKLOAD",""}//1164
                                    , {"TM_EO",""}//1165
                                    , {"SCENARIO_UDANAME",""}//1166
                                    , {"POUR_NUMBER",""}//1167
                                    , {"POUR_TYPE",""}//1168
                                    , {"CONCRETE_MIXTURE",""}//1169
                                    , {"AREA_PLAN",""}//1170   part area when viewed from plan direction
                                    , {"AREA_PROJECTION_GXY_NET",""}//1171
                                    , {"AREA_PROJECTION_GXZ_NET",""}//1172
                                    , {"AREA_PROJECTION_GYZ_NET",""}//1173
                                    , {"AREA_PROJECTION_GXY_GROSS",""}//1174
                                    , {"AREA_PROJECTION_GXZ_GROSS",""}//1175
                                    , {"AREA_PROJECTION_GYZ_GROSS",""}//1176
                                    , {"AREA_PROJECTION_XY_NET",""}//1177
                                    , {"AREA_PROJECTION_XZ_NET",""}//1178
                                    , {"AREA_PROJECTION_YZ_NET",""}//1179
                                    , {"AREA_PROJECTION_XY_GROSS",""}//1180
                                    , {"AREA_PROJECTION_XZ_GROSS",""}//1181
                                    , {"AREA_PROJECTION_YZ_GROSS",""}//1182
                                    , {"AREA_PGZ",""}//1183
                                    , {"AREA_NGZ",""}//1184
                                    , {"AREA_PGX",""}//1185
                                    , {"AREA_NGX",""}//1186
                                    , {"AREA_PGY",""}//1187
                                    , {"AREA_NGY",""}//1188
                                    , {"AREA_PZ",""}//1189
                                    , {"AREA_NZ",""}//1190
                                    , {"AREA_PX",""}//1191
                                    , {"AREA_NX",""}//1192
                                    , {"AREA_PY",""}//1193
                                    , {"AREA_NY",""}//1194
                                    , {"AREA_FORM_TOP",""}//1195
                                    , {"AREA_FORM_BOTTOM",""}//1196
                                    , {"AREA_FORM_SIDE",""}//1197
                                    , {"BOTTOM_LEVEL",""}//1198   bottom level (according to the level mark settings)
                                    , {"BOTTOM_LEVEL_GLOBAL",""}//1199  bottom level (global model level)
                                    , {"BOTTOM_LEVEL_UNFORMATTED",""}//1200   bottom level, unformatted (according to the level mark settings)
                                    , {"BOTTOM_LEVEL_GLOBAL_UNFORMATTED",""}//1201   bottom level, unformatted (global model level)
                                    , {"BOUNDING_BOX_MIN_X",""}//1202
                                    , {"BOUNDING_BOX_MIN_Y",""}//1203
                                    , {"BOUNDING_BOX_MIN_Z",""}//1204
                                    , {"BOUNDING_BOX_MAX_X",""}//1205
                                    , {"BOUNDING_BOX_MAX_Y",""}//1206
                                    , {"BOUNDING_BOX_MAX_Z",""}//1207
                                    , {"CAST_UNIT_HEIGHT_ONLY_CONCRETE_PARTS",""}//1208   CAST UNIT HEIGHT INCLUDING ONLY CONCRETE PARTS
                                    , {"CAST_UNIT_HEIGHT_ONLY_PARTS",""}//1209   CAST UNIT HEIGHT INCLUDING ONLY THE LISTED PARTS
                                    , {"CAST_UNIT_HEIGHT_TOTAL",""}//1210   TOTAL CAST UNIT HEIGHT
                                    , {"CAST_UNIT_LENGTH_ONLY_CONCRETE_PARTS",""}//1211   CAST UNIT LENGTH INCLUDING ONLY CONCRETE PARTS
                                    , {"CAST_UNIT_LENGTH_ONLY_PARTS",""}//1212   CAST UNIT LENGTH INCLUDING ONLY THE LISTED PARTS
                                    , {"CAST_UNIT_LENGTH_TOTAL",""}//1213   TOTAL CAST UNIT LENGTH
                                    , {"CAST_UNIT_WIDTH_ONLY_CONCRETE_PARTS",""}//1214   CAST UNIT WIDTH INCLUDING ONLY CONCRETE PARTS
                                    , {"CAST_UNIT_WIDTH_ONLY_PARTS",""}//1215   CAST UNIT WIDTH INCLUDING ONLY THE LISTED PARTS
                                    , {"CAST_UNIT_WIDTH_TOTAL",""}//1216   TOTAL CAST UNIT WIDTH
                                    , {"CAST_UNIT_NAME",""}//1217   cast unit name
                                    , {"CAST_UNIT_POS",""}//1218
                                    , {"CAST_UNIT_POSITION_CODE",""}//1219   Position of the cast unit in building
                                    , {"CAST_UNIT_VERTICAL_POSITION_CODE",""}//1220   Vertical position of the cast unit in building
                                    , {"CAST_UNIT_PREFIX",""}//1221
                                    , {"CAST_UNIT_REBAR_WEIGHT",""}//1222   CAST UNIT'S REBAR WEIGHT
                                    , {"CAST_UNIT_SERIAL_NUMBER",""}//1223
                                    , {"CAST_UNIT_TYPE",""}//1224   type of part in cast unit
                                    , {"COG_X",""}//1225   part center of gravity, vector coordinate, x
                                    , {"COG_Y",""}//1226   part center of gravity, vector coordinate, y
                                    , {"COG_Z",""}//1227   part center of gravity, vector coordinate, z
                                    , {"CONTENTTYPE",""}//1228   type of view
                                    , {"CURRENT_PHASE",""}//1229
                                    , {"DATE",""}//1230
                                    , {"DR_PART_POS",""}//1231
                                    , {"GUID",""}//1232
                                    , {"HEIGHT",""}//1233   height of bounding box of the model object
                                    , {"ID",""}//1234
                                    , {"LENGTH",""}//1235   length of bounding box of the model object
                                    , {"LOT_NUMBER",""}//1236
                                    , {"MATERIAL",""}//1237
                                    , {"MATERIAL_TYPE",""}//1238   Material type
                                    , {"MODEL_TOTAL",""}//1239
                                    , {"NUMBER#1",""}//1240   PART MARK ATTRIBUTE
                                    , {"OBJECT_DESCRIPTION",""}//1241
                                    , {"OBJECT_LOCKED",""}//1242
                                    , {"OBJECT_TYPE",""}//1243
                                    , {"OWNER",""}//1244
                                    , {"PAGE",""}//1245
                                    , {"PHASE",""}//1246
                                    , {"PHASE.COMMENT",""}//1247
                                    , {"PHASE.NAME",""}//1248
                                    , {"ROW_IN_PAGE",""}//1249
                                    , {"TIME",""}//1250
                                    , {"TITLE1",""}//1251   
                                    , {"TITLE2",""}//1252
                                    , {"TITLE3",""}//1253
                                    , {"TOP_LEVEL",""}//1254   top level (according to the level mark settings)
                                    , {"TOP_LEVEL_GLOBAL",""}//1255   top level (global model level)
                                    , {"TOP_LEVEL_UNFORMATTED",""}//1256   top level, unformatted (according to the level mark settings)
                                    , {"TOP_LEVEL_GLOBAL_UNFORMATTED",""}//1257   top level, unformatted (global model level)
                                    , {"WEIGHT",""}//1258   CALCULATED TOTAL WEIGHT
                                    , {"WEIGHT_GROSS",""}//1259   gross weight
                                    , {"WEIGHT_NET",""}//1260   part net weight
                                    , {"WEIGHT_ONLY_CONCRETE_PARTS",""}//1261
                                    , {"WIDTH",""}//1262
                                    , {"VOLUME",""}//1263
                                    , {"VOLUME_ONLY_CONCRETE_PARTS",""}//1264   CALCULATED CONCRETE VOLUME
                                    , {"comment",""}//1265
                                    , {"USER_FIELD_1",""}//1266   value of user-defined-attribute 1
                                    , {"USER_FIELD_2",""}//1267   value of user-defined-attribute 2
                                    , {"USER_FIELD_3",""}//1268   value of user-defined-attribute 3
                                    , {"USER_FIELD_4",""}//1269   value of user-defined-attribute 4
                                    , {"ACTUAL_DET_END",""}//1270   actual end of detailing phase
                                    , {"ACTUAL_DET_START",""}//1271   actual start of detailing phase
                                    , {"ACTUAL_END",""}//1272   actual end
                                    , {"ACTUAL_FAB_END",""}//1273   actual end of fabrication phase
                                    , {"ACTUAL_FAB_START",""}//1274   actual start of fabrication phase
                                    , {"ACTUAL_START",""}//1275   actual start
                                    , {"APPROVAL_DATE",""}//1276   date that approval was given for drawing
                                    , {"APPROVAL_SENT",""}//1277   date that approval was requested
                                    , {"APPROVED_BY",""}//1278   person who approved
                                    , {"CIP_STATUS",""}//1279   cast-in-place status
                                    , {"CONC_SHOPSTATUS",""}//1280   
                                    , {"DELIVERY_NUMBER",""}//1281   delivery number
                                    , {"DET_STATUS",""}//1282   detailing status
                                    , {"ERECTION_CODE",""}//1283   erection code
                                    , {"ERECTION_COMMENT",""}//1284   erection comment
                                    , {"ERECTIONSTATUS",""}//1285   erection status
                                    , {"FABRICATION_CODE",""}//1286   fabrication code
                                    , {"PACKAGE_NUMBER",""}//1287   package number
                                    , {"PLAN_STATUS",""}//1288   planned status
                                    , {"PLANNED_DET_END",""}//1289   planned detailing end date
                                    , {"PLANNED_DET_START",""}//1290   planned detailing start date
                                    , {"PLANNED_END",""}//1291   planned end date
                                    , {"PLANNED_FAB_END",""}//1292   planned fabrication end date
                                    , {"PLANNED_FAB_START",""}//1293   planned fabrication start date
                                    , {"PLANNED_START",""}//1294   planned start date
                                    , {"SHIPMENT_NUMBER",""}//1295   shipment number
                                    , {"SHOP_ISSUE",""}//1296   shop issue
                                    , {"SHOPSTATUS",""}//1297   shop status
                                    , {"SUBMITTAL_NOTE",""}//1298   note about detail filing approval status
                                    , {"SUBMITTAL_RECEIVED",""}//1299   date on which able to file further detail drawings
                                    , {"SUBMITTAL_REQUIRED",""}//1300   date when detail drawings should be filed
                                    , {"DESIGN_GROUP_MARK",""}//1301   design group mark
                                    , {"FORM_ACTUAL_END",""}//1302   actual end of form work phase
                                    , {"FORM_ACTUAL_START",""}//1303   actual start of form work phase
                                    , {"FORM_PLANNED_END",""}//1304   planned end of form work phase
                                    , {"FORM_PLANNED_START",""}//1305   planned start of form work phase
                                    , {"LEVEL_POUR",""}//1306   level of pour
                                    , {"POUR_ACTUAL_END",""}//1307   actual end of pouring phase
                                    , {"POUR_ACTUAL_START",""}//1308   actual start of pouring phase
                                    , {"POUR_PLANNED_END",""}//1309   planned end of pouring phase
                                    , {"POUR_PLANNED_START",""}//1310   planned start of pouring phase
                                    , {"REBAR_ACTUAL_END",""}//1311   actual end of rebar phase
                                    , {"REBAR_ACTUAL_START",""}//1312   actual start of rebar phase
                                    , {"REBAR_PLANNED_END",""}//1313   planned end of rebar phase
                                    , {"REBAR_PLANNED_START",""}//1314   planned start of rebar phase
                                    , {"Drawing",""}//1315
                                    , {"DRAWING.CHANGES",""}//1316   changed fields
                                    , {"DRAWING.CONTENTTYPE",""}//1317   nature of space below cursor when text attribute was tagged
                                    , {"DRAWING.DATE_CREATE",""}//1318   date of creation of drawing
                                    , {"DRAWING.DATE_ISSUE",""}//1319   date of drawing issue
                                    , {"DRAWING.DATE_MODIFY",""}//1320   date of last modify
                                    , {"DRAWING.DATE_PLOT",""}//1321   date of last print to file
                                    , {"DRAWING.DR_DEFAULT_HOLE_SIZE",""}//1322   default drawing hole size
                                    , {"DRAWING.DR_DEFAULT_WELD_SIZE",""}//1323   default drawing weld size
                                    , {"DRAWING.DR_PART_POS",""}//1324   drawing part position
                                    , {"DRAWING.HEIGHT",""}//1325   drawing height
                                    , {"DRAWING.ID",""}//1326   drawing id
                                    , {"DRAWING.NAME",""}//1327   drawing name
                                    , {"DRAWING.NAME_BASE",""}//1328   base name of drawing
                                    , {"DRAWING.PLOTFILE",""}//1329   plotfile
                                    , {"DRAWING.SCALE1",""}//1330   scale1
                                    , {"DRAWING.SCALE2",""}//1331   scale2
                                    , {"DRAWING.SCALE3",""}//1332   scale3
                                    , {"DRAWING.SCALE4",""}//1333   scale4
                                    , {"DRAWING.SCALE5",""}//1334   scale5
                                    , {"DRAWING.SIZE",""}//1335   drawing size
                                    , {"DRAWING.TITLE",""}//1336   drawing title
                                    , {"DRAWING.TITLE1",""}//1337   drawing title 1
                                    , {"DRAWING.TITLE2",""}//1338   drawing title 2
                                    , {"DRAWING.TITLE3",""}//1339   drawing title 3
                                    , {"DRAWING.TYPE",""}//1340   drawing type according to template
                                    , {"DRAWING.WELD_DEFAULT",""}//1341   default drawing weld size
                                    , {"DRAWING.WIDTH",""}// 1342  drawing width
                                    , {"Drawing",""}//1343   
                                    , {"DRAWING.REVISION.CHECKED_BY",""}//1344   
                                    , {"DRAWING.REVISION.CREATED_BY",""}//1345   
                                    , {"DRAWING.REVISION.DATE_CHECKED",""}//1346   
                                    , {"DRAWING.REVISION.DATE_CREATE",""}//1347   
                                    , {"DRAWING.REVISION.DATE_APPROVED",""}//1348   
                                    , {"DRAWING.REVISION.DELIVERY",""}//1349   
                                    , {"DRAWING.REVISION.DESCRIPTION",""}//1350   
                                    , {"DRAWING.REVISION.INFO1",""}//1351   
                                    , {"DRAWING.REVISION.INFO2",""}//1352   
                                    , {"DRAWING.REVISION.LAST",""}//1353   
                                    , {"DRAWING.REVISION.LAST_CHECKED_BY",""}//1354   
                                    , {"DRAWING.REVISION.LAST_CREATED_BY",""}//1355   
                                    , {"DRAWING.REVISION.LAST_DATE_CHECKED",""}//1356   
                                    , {"DRAWING.REVISION.LAST_DATE_CREATE",""}//1357   
                                    , {"DRAWING.REVISION.LAST_DATE_APPROVED",""}//1358   
                                    , {"DRAWING.REVISION.LAST_DELIVERY",""}//1359   
                                    , {"DRAWING.REVISION.LAST_DESCRIPTION",""}//1360   
                                    , {"DRAWING.REVISION.LAST_INFO1",""}//1361   
                                    , {"DRAWING.REVISION.LAST_INFO2",""}//1362   
                                    , {"DRAWING.REVISION.LAST_MARK",""}//1363   
                                    , {"DRAWING.REVISION.LAST_APPROVED_BY",""}//1364   
                                    , {"DRAWING.REVISION.MARK",""}//1365   
                                    , {"DRAWING.REVISION.NUMBER#1",""}//1366   
                                    , {"DRAWING.REVISION.APPROVED_BY",""}//1367   
                                    , {"Mainpart",""}//1368   
                                    , {"MAINPART.ACN",""}//1369   
                                    , {"MAINPART.AREA",""}//1370   
                                    , {"MAINPART.AREA_GROSS",""}//1371   
                                    , {"MAINPART.AREA_NET",""}//1372   
                                    , {"MAINPART.AREA_PER_TONS",""}//1373   
                                    , {"MAINPART.AREA_PLAN",""}//1374   
                                    , {"MAINPART.AREA_PROJECTION_GXY_NET",""}//1375   
                                    , {"MAINPART.AREA_PROJECTION_GXZ_NET",""}//1376   
                                    , {"MAINPART.AREA_PROJECTION_GYZ_NET",""}//1377   
                                    , {"MAINPART.AREA_PROJECTION_GXY_GROSS",""}//1378   
                                    , {"MAINPART.AREA_PROJECTION_GXZ_GROSS",""}//1379   
                                    , {"MAINPART.AREA_PROJECTION_GYZ_GROSS",""}//1380   
                                    , {"MAINPART.AREA_PROJECTION_XY_NET",""}//1381   
                                    , {"MAINPART.AREA_PROJECTION_XZ_NET",""}//1382   
                                    , {"MAINPART.AREA_PROJECTION_YZ_NET",""}//1383   
                                    , {"MAINPART.AREA_PROJECTION_XY_GROSS",""}//1384   
                                    , {"MAINPART.AREA_PROJECTION_XZ_GROSS",""}//1385   
                                    , {"MAINPART.AREA_PROJECTION_YZ_GROSS",""}//1386   
                                    , {"MAINPART.AREA_PGZ",""}//1387   
                                    , {"MAINPART.AREA_NGZ",""}//1388   
                                    , {"MAINPART.AREA_PGX",""}//1389   
                                    , {"MAINPART.AREA_NGX",""}//1390   
                                    , {"MAINPART.AREA_PGY",""}//1391   
                                    , {"MAINPART.AREA_NGY",""}//1392   
                                    , {"MAINPART.AREA_PZ",""}//1393   
                                    , {"MAINPART.AREA_NZ",""}//1394   
                                    , {"MAINPART.AREA_PX",""}//1395   
                                    , {"MAINPART.AREA_NX",""}//1396   
                                    , {"MAINPART.AREA_PY",""}//1397   
                                    , {"MAINPART.AREA_NY",""}//1398   
                                    , {"MAINPART.ASSEMBLY_DEFAULT_PREFIX",""}//1399   
                                    , {"MAINPART.BOTTOM_LEVEL",""}//1400   bottom level (according to the level mark settings)
                                    , {"MAINPART.BOTTOM_LEVEL_GLOBAL",""}//1401  bottom level (global model level)
                                    , {"MAINPART.BOTTOM_LEVEL_UNFORMATTED",""}//1402   bottom level, unformatted (according to the level mark settings)
                                    , {"MAINPART.BOTTOM_LEVEL_GLOBAL_UNFORMATTED",""}//1403  bottom level, unformatted (global model level)
                                    , {"MAINPART.CLASS_ATTR",""}//1404   full name of the class
                                    , {"MAINPART.COG_X",""}//1405   part center of gravity, vector coordinate, x
                                    , {"MAINPART.COG_Y",""}//1406   part center of gravity, vector coordinate, y
                                    , {"MAINPART.COG_Z",""}//1407   part center of gravity, vector coordinate, z
                                    , {"MAINPART.CURVED_SEGMENTS",""}//1408   
                                    , {"MAINPART.END_X",""}//1409   END COORDINATES OF SELECTED PART
                                    , {"MAINPART.END_Y",""}//1410   END COORDINATES OF SELECTED PART
                                    , {"MAINPART.END_Z",""}//1411   END COORDINATES OF SELECTED PART
                                    , {"MAINPART.END_X_IN_WORK_PLANE",""}//1412   Part End X in work plane
                                    , {"MAINPART.END_Y_IN_WORK_PLANE",""}//1413   Part End Y in work plane
                                    , {"MAINPART.END_Z_IN_WORK_PLANE",""}//1414   Part End Z in work plane
                                    , {"MAINPART.END1_ANGLE_Y",""}//1415   Mitering angle on Y axis (if applicable)
                                    , {"MAINPART.END1_ANGLE_Z",""}//1416   Mitering angle on Z axis (if applicable)
                                    , {"MAINPART.END1_CODE",""}//1417   Cut plane and connection code of end 1
                                    , {"MAINPART.END1_SKEW",""}//1418   END 1 SKEW ANGLE
                                    , {"MAINPART.END2_ANGLE_Y",""}//1419   Mitering angle on Y axis (if applicable)
                                    , {"MAINPART.END2_ANGLE_Z",""}//1420   Mitering angle on Z axis (if applicable)
                                    , {"MAINPART.END2_CODE",""}//1421   Cut plane and connection code of end 2
                                    , {"MAINPART.END2_SKEW",""}//1422   END 2 SKEW ANGLE
                                    , {"MAINPART.FINISH",""}//1423   Surface coating for this part
                                    , {"MAINPART.FLANGE_LENGTH_B",""}//1424   Flange length/bottom flange length
                                    , {"MAINPART.FLANGE_LENGTH_U",""}//1425   Upper flange length
                                    , {"MAINPART.GUID",""}//1426   GUID number of the part
                                    , {"MAINPART.HAS_CONNECTIONS",""}//1427   The part has connections (no or yes)
                                    , {"MAINPART.HAS_HOLES",""}//1428   The part has holes (no or yes)
                                    , {"MAINPART.HEIGHT",""}//1429   height of bounding box of the model object
                                    , {"MAINPART.ID",""}//1430   ID number of the part
                                    , {"MAINPART.IS_ITEM",""}//1431   Is part Item (not or is)
                                    , {"MAINPART.IS_POLYBEAM",""}//1432   Is part a polybeam
                                    , {"MAINPART.LENGTH",""}//1433   part length
                                    , {"MAINPART.LENGTH_GROSS",""}//1434   the gross length after cutting with supporting part
                                    , {"MAINPART.LENGTH_NET",""}//1435   The net length after cutting
                                    , {"MAINPART.MATERIAL",""}//1436   Material of part
                                    , {"MAINPART.MATERIAL_TYPE",""}//1437   Material type
                                    , {"MAINPART.MATERIAL.ACTIVE_DESIGN_CODE",""}//1438   Currently active design code
                                    , {"MAINPART.MATERIAL.ALIAS_NAME1",""}//1439   Alias name 1
                                    , {"MAINPART.MATERIAL.ALIAS_NAME2",""}//1440   Alias name 2
                                    , {"MAINPART.MATERIAL.ALIAS_NAME3",""}//1441   Alias name 3
                                    , {"MAINPART.MATERIAL.MODULUS_OF_ELASTICITY",""}//1442   Modulus of elasticity of material in Nlength2(MPa)
                                    , {"MAINPART.MATERIAL.PLATE_DENSITY",""}//1443   Material plate density in kgNlength3
                                    , {"MAINPART.MATERIAL.POISSONS_RATIO",""}//1444   Poisson's ratio of material
                                    , {"MAINPART.MATERIAL.PROFILE_DENSITY",""}//1445   Material profile density in kgNlength
                                    , {"MAINPART.MATERIAL.THERMAL_DILATATION",""}//1446   Material thermal dilation coefficient
                                    , {"MAINPART.MODEL_TOTAL",""}//1447   Sum of all part's instances in the model
                                    , {"MAINPART.NAME",""}//1448   Part profile name
                                    , {"MAINPART.NUMBER#1",""}//1449   Part position number
                                    , {"MAINPART.NUMBER_IN_PHASE(X)",""}//1450   Part's  number in a particular phase
                                    , {"MAINPART.OBJECT_DESCRIPTION",""}//1451   Text description of the part
                                    , {"MAINPART.OBJECT_LOCKED",""}//1452   The part is Locked or not (not or is)
                                    , {"MAINPART.OBJECT_TYPE",""}//1453   PART TYPE - BEAM or POLYBEAM
                                    , {"MAINPART.OWNER",""}//1454   Owner's UserName
                                    , {"MAINPART.PART_POS",""}//1455   Part position number
                                    , {"MAINPART.PART_PREFIX",""}//1456   Part position prefix
                                    , {"MAINPART.PART_SERIAL_NUMBER",""}//1457   Serial number of part
                                    , {"MAINPART.PART_START_NUMBER",""}//1458   The number position given manually by user
                                    , {"MAINPART.PHASE",""}//1459   INSIDE A POURING PHASE 
                                    , {"MAINPART.PHASE.COMMENT",""}//1460   COMMENT OF CURRENT PHASE
                                    , {"MAINPART.PHASE.NAME",""}//1461   NAME OF CURRENT PHASE
                                    , {"MAINPART.PRELIM_MARK",""}//1462   Preliminary assembly position number
                                    , {"MAINPART.PROFILE",""}//1463   A VIEW MODE TO SHOW PURE PROFILE PROPERTIES
                                    , {"MAINPART.PROFILE.CANTILEVER",""}//1464   Cantilever
                                    , {"MAINPART.PROFILE.COVER_AREA",""}//1465   Cover area
                                    , {"MAINPART.PROFILE.CROSS_SECTION_AREA",""}//1466   Crossection area
                                    , {"MAINPART.PROFILE.ECCENTRICITY_X",""}//1467   Eccentricity Ex
                                    , {"MAINPART.PROFILE.ECCENTRICITY_Y",""}//1468   Eccentricity Ey
                                    , {"MAINPART.PROFILE.EDGE_FOLD",""}//1469   Edge fold
                                    , {"MAINPART.PROFILE.EDGE_FOLD_1",""}//1470   Edge fold 1
                                    , {"MAINPART.PROFILE.EDGE_FOLD_2",""}//1471   Edge fold 2
                                    , {"MAINPART.PROFILE.DIAMETER",""}//1472   diameter under 20- range
                                    , {"MAINPART.PROFILE.DIAMETER_1",""}//1473   inner diameter of a tube
                                    , {"MAINPART.PROFILE.DIAMETER_2",""}//1474   outer diameter of a tube
                                    , {"MAINPART.PROFILE.FLANGE_SLOPE_RATIO",""}//1475   flange slope ratio
                                    , {"MAINPART.PROFILE.FLANGE_THICKNESS",""}//1476   flange thickness
                                    , {"MAINPART.PROFILE.FLANGE_THICKNESS_1",""}//1477   top flange thickness
                                    , {"MAINPART.PROFILE.FLANGE_THICKNESS_2",""}//1478   bottom flange thickness
                                    , {"MAINPART.PROFILE.FLANGE_THICKNESS_B",""}//1479   bottom flange thickness
                                    , {"MAINPART.PROFILE.FLANGE_THICKNESS_U",""}//1480   upper flange thickness
                                    , {"MAINPART.PROFILE.FLANGE_WIDTH",""}//1481   flange width
                                    , {"MAINPART.PROFILE.FLANGE_WIDTH_1",""}//1482   top flange width
                                    , {"MAINPART.PROFILE.FLANGE_WIDTH_2",""}//1483   bottom flange width
                                    , {"MAINPART.PROFILE.FLANGE_WIDTH_B",""}//1484   bottom flange width
                                    , {"MAINPART.PROFILE.FLANGE_WIDTH_U",""}//1485   upper flange width
                                    , {"MAINPART.PROFILE.FOLD_ANGLE",""}//1486   fold angle
                                    , {"MAINPART.PROFILE.HEIGHT",""}//1487   height
                                    , {"MAINPART.PROFILE.HEIGHT_1",""}//1488   height 1
                                    , {"MAINPART.PROFILE.HEIGHT_2",""}//1489   height 2
                                    , {"MAINPART.PROFILE.HEIGHT_3",""}//1490   height 3
                                    , {"MAINPART.PROFILE.HEIGHT_4",""}//1491   height 4
                                    , {"MAINPART.PROFILE.MAJOR_AXIS_LENGTH_1",""}//1492   major axis of ellipse
                                    , {"MAINPART.PROFILE.MAJOR_AXIS_LENGTH_2",""}//1493   height of trapezoid
                                    , {"MAINPART.PROFILE.MINOR_AXIS_LENGTH_1",""}//1494   minor axis of ellipse
                                    , {"MAINPART.PROFILE.MINOR_AXIS_LENGTH_2",""}//1495   height of trapezoid
                                    , {"MAINPART.PROFILE.MOMENT_OF_INERTIA_X",""}//1496   Moment of inertia about X axis
                                    , {"MAINPART.PROFILE.MOMENT_OF_INERTIA_Y",""}//1497   Moment of inertia about Y-axis
                                    , {"MAINPART.PROFILE.NEUTRAL_AXIS_LOCATION_ELASTIC_X",""}//1498   Location of elastic neutral axis in x-axis direction
                                    , {"MAINPART.PROFILE.NEUTRAL_AXIS_LOCATION_ELASTIC_Y",""}//1499   Location of elastic neutral axis in y-axis direction
                                    , {"MAINPART.PROFILE.NEUTRAL_AXIS_LOCATION_PLASTIC_X",""}//1500   Location of plastic neutral axis in x-axis direction
                                    , {"MAINPART.PROFILE.NEUTRAL_AXIS_LOCATION_PLASTIC_Y",""}//1501   Location of plastic neutral axis in y-axis direction
                                    , {"MAINPART.PROFILE.NORMALIZED_WARPING_CONSTANT",""}//1502   Sectorial coordinate at origin
                                    , {"MAINPART.PROFILE.PLASTIC_MODULUS_X",""}//1503   Plastic modulus of the section about the x-axis
                                    , {"MAINPART.PROFILE.PLASTIC_MODULUS_Y",""}//1504   Plastic modulus of the section about the y-axis
                                    , {"MAINPART.PROFILE.PLATE_THICKNESS",""}//1505   Plate thickness
                                    , {"MAINPART.PROFILE.POLAR_RADIUS_OF_GYRATION",""}//1506   Polar radius of gyration
                                    , {"MAINPART.PROFILE.RADIUS_OF_GYRATION_X",""}//1507   Radius of gyration about the X-axis
                                    , {"MAINPART.PROFILE.RADIUS_OF_GYRATION_Y",""}//1508   Radius of gyration about the Y-axis
                                    , {"MAINPART.PROFILE.ROUNDING_RADIUS",""}//1509   rounding radius
                                    , {"MAINPART.PROFILE.ROUNDING_RADIUS_1",""}//1510   inner rounding radius
                                    , {"MAINPART.PROFILE.ROUNDING_RADIUS_2",""}//1511   outer rounding radius
                                    , {"MAINPART.PROFILE.SECTION_MODULUS_X",""}//1512   Section modulus in x-axis direction
                                    , {"MAINPART.PROFILE.SECTION_MODULUS_Y",""}//1513   Section modulus in y-axis direction
                                    , {"MAINPART.PROFILE.SHEAR_CENTER_LOCATION",""}//1514   Shear center offset
                                    , {"MAINPART.PROFILE.SORT_OF_E_x_Cw_PER_G_x_J",""}//1515   Ecw/Gj
                                    , {"MAINPART.PROFILE.STATICAL_MOMENT_Qf",""}//1516   Statical moment of the flange
                                    , {"MAINPART.PROFILE.STATICAL_MOMENT_Qw",""}//1517   Statical moment of the web 
                                    , {"MAINPART.PROFILE.STIFFENER_DIMENSION",""}//1518   stiffener dimension
                                    , {"MAINPART.PROFILE.STIFFENER_DIMENSION_1",""}//1519   stiffener dimension 1
                                    , {"MAINPART.PROFILE.STIFFENER_DIMENSION_2",""}//1520   stiffener dimension 2
                                    , {"MAINPART.PROFILE.STIFFENER_DIMENSION_3",""}//1521   stiffener dimension 3
                                    , {"MAINPART.PROFILE.SUBTYPE",""}//1522   SUBTYPE
                                    , {"MAINPART.PROFILE.TANGENT_OF_PRINCIPAL_AXIS_ANGLE",""}//1523   Tangent of principal axis angle
                                    , {"MAINPART.PROFILE.TORSIONAL_CONSTANT",""}//1524   Torsional constant - 'J'
                                    , {"MAINPART.PROFILE.WARPING_CONSTANT",""}//1525   Warping constant 'Cw'
                                    , {"MAINPART.PROFILE.WARPING_STATICAL_MOMENT",""}//1526   Warping statical moment
                                    , {"MAINPART.PROFILE.WEB_THICKNESS",""}//1527   web thickness
                                    , {"MAINPART.PROFILE.WEB_THICKNESS_1",""}//1528   web thickness 1
                                    , {"MAINPART.PROFILE.WEB_THICKNESS_2",""}//1529   web thickness 2
                                    , {"MAINPART.PROFILE.WEIGHT_PER_UNIT_LENGTH",""}//1530   Weight per unit length(kg/m)
                                    , {"MAINPART.PROFILE.WIDTH",""}//1531   width
                                    , {"MAINPART.PROFILE.WIDTH_1",""}//1532   top width
                                    , {"MAINPART.PROFILE.WIDTH_2",""}//1533   bottom width
                                    , {"MAINPART.PROFILE_TYPE",""}//1534   PROFILE TYPE
                                    , {"MAINPART.PROFILE_WEIGHT",""}//1535   Weight of Unformatted Profile
                                    , {"MAINPART.PROFILE_WEIGHT_NET",""}//1536   net weight of profile
                                    , {"MAINPART.RADIUS",""}//1537   radius of a round plate
                                    , {"MAINPART.SAWING_ITEM",""}//1538   Sawing item
                                    , {"MAINPART.START_X",""}//1539   START COORDINATES OF SELECTED PART
                                    , {"MAINPART.START_Y",""}//1540   START COORDINATES OF SELECTED PART
                                    , {"MAINPART.START_Z",""}//1541   START COORDINATES OF SELECTED PART       
                                    , {"MAINPART.START_X_IN_WORK_PLANE",""}//1542   Part Start X in work plane
                                    , {"MAINPART.START_Y_IN_WORK_PLANE",""}//1543   Part Start Y in work plane
                                    , {"MAINPART.START_Z_IN_WORK_PLANE",""}//1544   Part Start Z in work plane
                                    , {"MAINPART.SUPPLEMENT_PART_WEIGHT",""}//1545   weight of supplement part
                                    , {"MAINPART.TOP_LEVEL",""}//1546   top level (according to the level mark settings)
                                    , {"MAINPART.TOP_LEVEL_GLOBAL",""}//1547  top level (global model level)
                                    , {"MAINPART.TOP_LEVEL_UNFORMATTED",""}//1548   top level, unformatted (according to the level mark settings)
                                    , {"MAINPART.TOP_LEVEL_GLOBAL_UNFORMATTED",""}//1549  top level, unformatted (global model level)
                                    , {"MAINPART.WEB_LENGTH",""}//1550   web length
                                    , {"MAINPART.WEIGHT",""}//1551   calculated weight
                                    , {"MAINPART.WEIGHT_GROSS",""}//1552   gross weight after cutting of main part
                                    , {"MAINPART.WEIGHT_M",""}//1553   Weight per unit length
                                    , {"MAINPART.WEIGHT_NET",""}//1554   net weight after cutting
                                    , {"MAINPART.WIDTH",""}//1555   part width
                                    , {"MAINPART.VOLUME",""}//1556   Volume
                                    , {"MAINPART.VOLUME_GROSS",""}//1557   Gross volume
                                    , {"MAINPART.VOLUME_NET",""}//1558    Net volume
                                    , {"PROJECT.ADDRESS",""}//1559   address of the project
                                    , {"PROJECT.BUILDER",""}//1560   the builder for the project
                                    , {"PROJECT.DATE_END",""}//1561   end date of the project
                                    , {"PROJECT.DATE_START",""}//1562   start date of the project
                                    , {"PROJECT.DESCRIPTION",""}//1563   DESCRIPTION: PROJECT/DRAWING == OBJECT_DESCRIPTION
                                    , {"PROJECT.DESIGNER",""}//1564   the designer for the project
                                    , {"PROJECT.INFO1",""}//1565   INFORMATION 1
                                    , {"PROJECT.INFO2",""}//1566   INFORMATION 2
                                    , {"PROJECT.MODEL",""}//1567   model name and creation date
                                    , {"PROJECT.NAME",""}//1568   THE NAME OF THE PROJECT
                                    , {"PROJECT.NUMBER#2",""}//1569   the project's number
                                    , {"PROJECT.OBJECT",""}//1570   OBJECT TYPE
                                    , {"LOGICAL_BUILDING_AREA.ID",""}//1571
                                    , {"LOGICAL_BUILDING_AREA.NAME",""}//1572
                                    , {"LOGICAL_BUILDING_AREA.GUID",""}//1573
                                    , {"LOGICAL_BUILDING_AREA.DEFINITION_NAME",""}//1574
                                    , {"LOGICAL_BUILDING_AREA.HIERARCHY_LEVEL",""}//1575
                                    , {"LOGICAL_BUILDING_AREA.LBS_PROJECT",""}//1576
                                    , {"LOGICAL_BUILDING_AREA.LBS_SITE",""}//1577
                                    , {"LOGICAL_BUILDING_AREA.LBS_BUILDING",""}//1578
                                    , {"LOGICAL_BUILDING_AREA.LBS_SECTION",""}//1579
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR",""}//1580
                                    , {"LOGICAL_BUILDING_AREA.LBS_FLOOR_ELEVATION",""}//1581
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY_LEVEL_NUMBER",""}//1582
                                    , {"LOGICAL_BUILDING_AREA.LBS_HIERARCHY",""}//1583  
                                    , {"OBJECT_TYPES.ID",""}//1584
                                    , {"OBJECT_TYPES.NAME",""}//1585
                                    , {"OBJECT_TYPES.GUID",""}//1586
                                    , {"OBJECT_TYPES.DEFINITION_NAME",""}//1587
                                    , {"OBJECT_TYPES.HIERARCHY_LEVEL",""}//1588
                                    , {"OBJECT_TYPES.ROOT_DEFINITION_NAME",""}//1589
                                    , {"TASK.CONTENTTYPE",""}//1590
                                    , {"TASK.ID",""}//1591
                                    , {"TASK.NAME",""}//1592
                                    , {"TASK.CONTRACTOR_UDANAME",""}//1593
                                    , {"TASK.TASKTYPE_UDANAME",""}//1594
                                    , {"TASK.COMPLETENESS",""}//1595
                                    , {"TASK.PLANNED_STARTDATE",""}//1596
                                    , {"TASK.PLANNED_ENDDATE",""}//1597
                                    , {"TASK.ACTUAL_STARTDATE",""}//1598
                                    , {"TASK.ACTUAL_ENDDATE",""}//1599
                                    , {"TASK.TM_ACTIVITYCODE",""}//1600
                                    , {"TASK.PLAN_WORK",""}//1601
                                    , {"TASK.CONSUMPTION_RATE",""}//1602
                                    , {"TASK.ACT_CONSUMP_RATE",""}//1603
                                    , {"TASK.PLAN_P_WORKLOAD",""}//1604
                                    , {"TASK.ACT_P_WORKLOAD",""}//1605
                                    , {"TASK.PLAN_P_WORK",""}//1606
                                    , {"TASK.ACT_P_WORK",""}//1607
                                    , {"TASK.AC_COMP_WORKLOAD",""}//1608
                                    , {"TASK.TM_EO",""}//1609
                                    , {"TASK.SCENARIO_UDANAME",""}//1610
                                    , {"MAINPART.TASK.CONTENTTYPE",""}//1611   type of view
                                    , {"MAINPART.TASK.ID",""}//1612   TS4xxxxx
                                    , {"MAINPART.TASK.NAME",""}//1613   task name
                                    , {"MAINPART.TASK.CONTRACTOR_UDANAME",""}//1614   contractor name
                                    , {"MAINPART.TASK.TASKTYPE_UDANAME",""}//1615   type of installation
                                    , {"MAINPART.TASK.COMPLETENESS",""}//1616   How far along it is/how much is complete if in progress
                                    , {"MAINPART.TASK.PLANNED_STARTDATE",""}//1617   planned start date
                                    , {"MAINPART.TASK.PLANNED_ENDDATE",""}//1618   planned end date
                                    , {"MAINPART.TASK.ACTUAL_STARTDATE",""}//1619   actual start date
                                    , {"MAINPART.TASK.ACTUAL_ENDDATE",""}//1620   actual end date
                                    , {"MAINPART.TASK.TM_ACTIVITYCODE",""}//1621   activity code
                                    , {"MAINPART.TASK.PLAN_WORK",""}//1622   planned work time as decimal
                                    , {"MAINPART.TASK.CONSUMPTION_RATE",""}//1623   1-planned distance/measured distance
                                    , {"MAINPART.TASK.ACT_CONSUMP_RATE",""}//1624   1-planned distance/measured distance
                                    , {"MAINPART.TASK.PLAN_P_WORKLOAD",""}//1625   planned work through cumulative planned distance
                                    , {"MAINPART.TASK.ACT_P_WORKLOAD",""}//1626   planned work through cumulative measured distance
                                    , {"MAINPART.TASK.PLAN_P_WORK",""}//1627   planned work through cumulative planned distance
                                    , {"MAINPART.TASK.ACT_P_WORK",""}//1628   cumulative actual time in decimal
                                    , {"MAINPART.TASK.AC_COMP_WORKLOAD",""}//1629   percentage of actual completeness
                                    , {"MAINPART.TASK.TM_EO",""}//1630
                                    , {"MAINPART.TASK.SCENARIO_UDANAME",""}//1631   linked activity scenario
                                    , {"BREAK_TYPE",""}//1632

                                    };

            // This is the number of property rows, one per name in the table.
            int nRowCount = aPtyValue.GetLength(0);
            // This is the width of a row, which is 2. The value then grows by one for every name
            // that none of the three queries accepts. With 5 such names it ends at 7.
            int nRow = aPtyValue.GetLength(1);

            // Each row is queried separately, so a name that fails only leaves its own cell empty
            // and does not stop the loop.
            for (int i = 0; i < nRowCount; i++)
            {
                // The three receivers are set again on every pass. This keeps a value from an
                // earlier row from being carried into a later one.
                string strData = "";
                // This marker value is what the integer receiver holds until a query writes into
                // it.
                int IntData = -123456789;
                // This marker value is what the decimal receiver holds until a query writes into
                // it.
                double DoubleData = -123456789.0;

                // The text query comes first, so a property the model can give as text is recorded
                // in that form even if a numeric form also exists. The integer and decimal queries
                // only run when the text query returns false.
                if (TSOb.GetReportProperty(aPtyValue[i, 0], ref strData))
                {
                    // The value is stored as returned. An empty text value still counts as found
                    // and leaves the cell empty.
                    aPtyValue[i, 1] = strData;
                }
                else if (TSOb.GetReportProperty(aPtyValue[i, 0], ref IntData))
                {
                    // The integer query runs before the decimal one, so a whole-number property is
                    // written without a fractional part, for example "12" rather than "12.0".
                    aPtyValue[i, 1] = IntData.ToString();
                }
                else if (TSOb.GetReportProperty(aPtyValue[i, 0], ref DoubleData))
                {
                    // The conversion to text uses the current culture, so the decimal separator
                    // follows the machine's settings. For example, 2.5 may be written as "2,5".
                    aPtyValue[i, 1] = DoubleData.ToString();
                }
                else
                {
                    // None of the three types was accepted for this name, so its cell keeps its
                    // empty value.
                    nRow++;
                }
            }
        }
    }
}
