/*
 * Geometry and bolt-layout helpers for the BeamColY connection: polygon cuts made with a temporary
 * contour plate, shop welds, line-to-plane and line-to-solid intersections, local-to-current point
 * conversion, and bolt grids built from spacing strings such as "2*100 150". Get_Jianju and
 * GetBoltB parse those strings the same way. SetBoltXYdistanceJD uses both to centre the rows and
 * skew each bolt by an angle. CreatePlateCutting switches the work plane to the temporary plate's
 * system and then restores the caller's plane.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Plugins;
using Tekla.Structures.Model;
using Tekla.Structures;
using TSD = Tekla.Structures.Dialog;
using Tekla.Structures.Geometry3d;

namespace SpliceConn
{
	public partial class BeamColY : ConnectionBase
	{
		/// <summary>
		/// 创建多边形切割
		/// </summary>
		/// <param name="Part">要被切割的部件</param>
		/// <param name="ContourPoints">要用于切割的多边形顶点</param>
		/// <param name="CuttingDepth">切割长度</param>
		/// <returns>创建成功: 切割部件的Identifier / 创建失败: null</returns>
		Identifier CreatePlateCutting(Part Part, ArrayList ContourPoints, double CuttingDepth)
		{
			// Stays null when Part is null or fewer than three contour points are given, since a
			// polygon needs at least three vertices.
			Identifier ReturnId = null;
			if (Part != null && ContourPoints.Count > 2)
			{
				ArrayList CoPoints = new ArrayList();
				ContourPlate tmpPlate = new ContourPlate();
				
				// 由于布尔运算使用的部件中的点，没有使用被切割部件当做TransformationPlane时的值，所以需要经过转换
				
				// 1.将顶点根据原理WorkPlane形成的坐标系（被切割部件所对应的坐标系）进行转换，设置新的顶点
				tmpPlate.Contour.ContourPoints = ContourPoints;
				tmpPlate.Profile.ProfileString = "PL" + CuttingDepth;
				tmpPlate.Position.Depth = Position.DepthEnum.MIDDLE;
				tmpPlate.Class = BooleanPart.BooleanOperativeClassName;
				// The plate is inserted first so that GetCoordinateSystem returns its own local
				// system, which the loop below uses to re-express every input point.
				tmpPlate.Insert();
				TransformationPlane CurrentTransformationPlane = _model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
				for (int i = 0; i < ContourPoints.Count; i++)
				{
					ContourPoint tmpPoint = ContourPoints[i] as ContourPoint;
					Point Tpoint0 = new Point(tmpPoint.X, tmpPoint.Y, tmpPoint.Z);
					// Converts each vertex into the temporary plate's local coordinates; the
					// chamfer of the original point is carried over unchanged.
					Point Tpoint1 = MatrixFactory.ToCoordinateSystem(tmpPlate.GetCoordinateSystem()).Transform(Tpoint0);
					ContourPoint Tpoint2 = new ContourPoint(Tpoint1, tmpPoint.Chamfer);
					// A point already in CoPoints by Equals is skipped, so the new contour does
					// not repeat a vertex.
					if (!CoPoints.Contains(Tpoint2))
					{
						CoPoints.Add(Tpoint2);
					}
				}
				// The transformed points are only valid in the plate's local system, so that
				// system is made current for Modify and the caller's plane is restored right
				// afterwards.
				_model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(tmpPlate.GetCoordinateSystem()));
				tmpPlate.Contour.ContourPoints = CoPoints;
				tmpPlate.Modify();
				_model.GetWorkPlaneHandler().SetCurrentTransformationPlane(CurrentTransformationPlane);
				BooleanPart Boolean = new BooleanPart();
				Boolean.Father = Part;
				Boolean.SetOperativePart(tmpPlate);
				// A failed insert is only reported on the console, and the method then returns
				// null.
				if (!Boolean.Insert()) Console.WriteLine("多边形切割创建失败!");
				else ReturnId = Boolean.Identifier;
				// The operative plate is removed in both outcomes, so only the BooleanPart, if
				// inserted, stays in the model.
				tmpPlate.Delete();
			}
			return ReturnId;
		}
		/// <summary>
		/// 创建焊缝
		/// </summary>
		/// <param name="MainPart">要被焊接的部件，在焊接长度此部件的长度有影响</param>
		/// <param name="SecondaryPart">焊接到主要部件的部件</param>
		void CreateWeld(Part MainPart, Part SecondaryPart)
		{
			// Nothing is created when either part is null, and the result of Insert is not
			// checked.
			if (MainPart != null && SecondaryPart != null)
			{
				Weld Weld = new Weld();
				Weld.MainObject = MainPart;
				Weld.SecondaryObject = SecondaryPart;
				Weld.ShopWeld = true;
				Weld.Insert();
			}
		}
		public Point PTaddVector(Point Point1, Vector Vector1, double distance)
		{
			// The vector is normalised first, so distance is an absolute length: point (0,0,0),
			// vector (3,4,0), distance 10 gives (6,8,0).
			Vector offset = Vector1.GetNormal() * distance;
			Point offsetPoint = new Point(Point1.X + offset.X, Point1.Y + offset.Y, Point1.Z + offset.Z);
			
			return offsetPoint;
        }
		public Point PTjdPlane(Point Point1, Vector Vector1, Point Point2, Point Point3, Point Point4)
		{
			// Two points 100000 on either side of Point1 define the line through Point1 along
			// Vector1.
			Point LineP1 = PTaddVector(Point1, Vector1, 100000);
			Point LineP2 = PTaddVector(Point1, Vector1, -100000);
			Line l = new Line(LineP1, LineP2);
			// Point2 is the plane origin, and the two edges to Point3 and Point4 span the plane.
			Vector V1 = new Vector(Point3.X - Point2.X, Point3.Y - Point2.Y, Point3.Z - Point2.Z);
			Vector V2 = new Vector(Point4.X - Point2.X, Point4.Y - Point2.Y, Point4.Z - Point2.Z);
			Point Intersection = Tekla.Structures.Geometry3d.Intersection.LineToPlane(l, new GeometricPlane(Point2, V1, V2));
			return Intersection;
        }
		public ArrayList PTjdPart(Point Point1, Vector Vector1, Part partA)
		{
			// The segment reaches only 100000 on either side of Point1, so parts of the solid
			// beyond that range are not found.
			Point LineP1 = PTaddVector(Point1, Vector1, -100000);
			Point LineP2 = PTaddVector(Point1, Vector1, 100000);
			LineSegment l = new LineSegment(LineP1, LineP2);
			// Returns the intersection points of the segment with the part's solid as an
			// ArrayList.
			var Intersections = partA.GetSolid().Intersect(l);
			return Intersections;
        }
		Point FromPart(Point PT1, Identifier ID1)
		{
			// Looks up the part by identifier through a new Model connection, not through _model.
			Model Model = new Model();
			var Identifier = ID1;
			var Part = Model.SelectModelObject(Identifier) as Tekla.Structures.Model.Part;
			
			// Treats PT1 as a point in the part's local coordinates and returns it in the current
			// work plane.
			Point Ref1 = MatrixFactory.FromCoordinateSystem(Part.GetCoordinateSystem()).Transform(PT1);
			return Ref1;
        }
		void SetBoltXYdistanceJD(BoltXYList DbBolt, int NumX, string DistanX, int NumY, string DistanY ,double JD, double DX ,string DelBolts)
		{
			//加入删除螺栓功能
			string[] arrStrDel = { };//定义字符串数组
			// DelBolts lists 1-based bolt numbers separated by spaces; positions with these
			// numbers are skipped.
			arrStrDel = DelBolts.Split(' '); //拆分DelBolts
			ArrayList DelBoltList = new ArrayList();
			for (int i = 0; i < arrStrDel.Length; i++)
			{
				DelBoltList.Add(arrStrDel[i]);
			};
			
			List<double> JL_X = Get_Jianju(NumX ,DistanX);
			List<double> JL_Y = Get_Jianju(NumY ,DistanY);
			// Rows start at minus half the total Y span, and the Y written is its negation, so the
			// first row lies at plus half the span.
			double jiangLi_Y = -0.5 * GetBoltB(NumY, DistanY); //初始Y值
			// Bolts are numbered row by row: Y is the outer loop and X the inner one.
			int tempnum=1;
			if ( NumY==1 || DistanY == "0")
			{double jiangLi_X =DX; //初始X值
				if (NumX == 1 || DistanX == "0")
				{
				
					DbBolt.AddBoltDistX(jiangLi_X);
					// Y is shifted by X times tan(JD), with JD in radians, so each row slopes at
					// that angle.
					DbBolt.AddBoltDistY(-jiangLi_Y+jiangLi_X*Math.Tan(JD));
						
                }
				else
				{
					for (int x = 0; x < JL_X.Count + 1; x++)
					{
						if (!DelBoltList.Contains(tempnum.ToString()))
						{ 
						//创建螺栓
						
						DbBolt.AddBoltDistX(jiangLi_X);
						// Example: NumX=3, DistanX "80", DX=40 gives X = 40, 120, 200; with
						// DelBolts "2" the X=120 bolt of the first row is left out.
						DbBolt.AddBoltDistY(-jiangLi_Y+jiangLi_X*Math.Tan(JD));
						}
						tempnum++;
						if (x < JL_X.Count)
						{
							jiangLi_X += JL_X[x];
						}
						
					}
				}
				
			}
			else
			{
				for (int y = 0; y < JL_Y.Count + 1; y++)
				{
					// X is reset to DX for every row, so all rows share the same column positions.
					double jiangLi_X =DX; //初始X值
					if (NumX == 1 || DistanX == "0")
					{
						if (!DelBoltList.Contains(tempnum.ToString()))
						{ 
						//创建螺栓
						
						DbBolt.AddBoltDistX(jiangLi_X);
						DbBolt.AddBoltDistY(-jiangLi_Y+jiangLi_X*Math.Tan(JD));
						}
						tempnum++;
                    }
					else
					{
						for (int x = 0; x < JL_X.Count + 1; x++)
						{
							if (!DelBoltList.Contains(tempnum.ToString()))
							{ 
							//创建螺栓
							
							DbBolt.AddBoltDistX(jiangLi_X);
							DbBolt.AddBoltDistY(-jiangLi_Y+jiangLi_X*Math.Tan(JD));
							}
							tempnum++;
							if (x < JL_X.Count)
							{
								jiangLi_X += JL_X[x];
							}
						
						}
					}
					if (y < JL_Y.Count)
					{
						// Example: NumY=2, DistanY "100" gives jiangLi_Y -50 then 50, so the rows
						// are at Y = 50 and -50 before the angle shift.
						jiangLi_Y += JL_Y[y];
						
					}
				}
				
			}

			
			
						
						
			
		}

		
		static List<double> Get_Jianju(int num, string Distance)
		{
			string[] arrStr = { };//定义字符串数组
			
			arrStr = Distance.Split(' '); //拆分Distance
			ArrayList  arrStrDistances = new ArrayList();
			for (int i = 0; i < arrStr.Length; i++)
			{
				// A token "n*d" expands to n copies of d. A plain token is kept as it is, and a
				// token with more than one '*' is dropped.
				string[] arrStr2 = arrStr[i].Split('*');
				if (arrStr2.Length ==1)
				{
					arrStrDistances.Add(arrStr2[0]);
				}
				if (arrStr2.Length == 2)
				{
					for (int j = 0; j < Convert.ToInt32(arrStr2[0]); j++)
					{
						arrStrDistances.Add(arrStr2[1]);
					}
					
				}
			};
			


			List<double> JL_X = new List<double>();
			// Returns num-1 spacings, repeating the last given value when too few are listed:
			// num=5 with "2*100 150" gives 100, 100, 150, 150. num=1 gives a single 0, and num
			// below 1 gives an empty list.
			if (num == 1)
			{
				JL_X.Add( 0);
			}
			if (num >1)
			{
				for (int i =0; i< num-1 ; i++ )
				{
					if (i< arrStrDistances.Count)
					{
						JL_X.Add(Convert.ToDouble(arrStrDistances[i]));
							
                    }
					else
					{
						JL_X.Add(Convert.ToDouble(arrStrDistances[arrStrDistances.Count-1]));
						
                    }
                    
                }

			}
			return JL_X;
			
			

		}
		
		void SetBoltXYdistance(BoltArray Bolt, int NumX, string DistanX, int NumY, string DistanY)
		{
			List<double> JL_X = Get_Jianju( NumX ,DistanX);
			List<double> JL_Y = Get_Jianju( NumY ,DistanY);

			// Unlike the JD variant, the spacings themselves are passed to the BoltArray, not
			// per-bolt coordinates; a count of 1 adds a single 0.
			if (NumX == 1)
			{
				Bolt.AddBoltDistX(0);
			}
			else
			{
				for (int i = 0; i < JL_X.Count; i++)
				{
				Bolt.AddBoltDistX(JL_X[i]);
				}
			}

			if (NumY == 1)
			{
				Bolt.AddBoltDistY(0);
			}
			else
			{
				for (int i = 0; i < JL_Y.Count; i++)
				{
					Bolt.AddBoltDistY(JL_Y[i]);
				}
			}
			
		}
		/// <summary>
		/// Total span of num bolts, the sum of the num-1 spacings with the last one repeated: num=4
		/// with "100 150" gives 100+150+150 = 400.
		/// </summary>
		public double GetBoltB(int num, string Distance)
		{
			double mid = 0;
			
			string[] arrStr = { };//定义字符串数组			
			arrStr = Distance.Split(' '); //拆分Distance
			ArrayList  arrStrDistances = new ArrayList();
			for (int i = 0; i < arrStr.Length; i++)
			{
				string[] arrStr2 = arrStr[i].Split('*');
				if (arrStr2.Length ==1)
				{
					arrStrDistances.Add(arrStr2[0]);
				}
				if (arrStr2.Length == 2)
				{
					for (int j = 0; j < Convert.ToInt32(arrStr2[0]); j++)
					{
						arrStrDistances.Add(arrStr2[1]);
					}
					
				}
			};			
			if (num == 1)
			{
				mid = 0;
			}
			// This branch applies when enough spacings are listed, and the next when the last one
			// must be repeated; num=1 gives 0.
			if (num >1 && num-1 <= arrStrDistances.Count)
			{
				for (int i =0; i< num-1 ; i++ )
				{
					double tempdou = Convert.ToDouble(arrStrDistances[i]);
							mid += tempdou;
				}
			}
			if (num > 1 && num - 1 > arrStrDistances.Count)
			{
				for (int i = 0; i < num - 1; i++)
				{
					if (i < arrStrDistances.Count)
					{
						double tempdou = Convert.ToDouble(arrStrDistances[i]);
						mid += tempdou;
					}
					else
					{
						double tempdou = Convert.ToDouble(arrStrDistances[arrStrDistances.Count-1]);
						mid += tempdou;
					}
				}
			}

			return mid;
			
		}
		void CreateXYHole(BoltGroup DbBolt, double HoleSizeX, double HoleSizeY, double DX, Position.RotationEnum RotationEnum)
		{
			
			// Configures a hole-only group: Bolt is false and both holes are on. The group's
			// points and parts are not set here, so the caller sets them before this call.
			DbBolt.BoltSize = 12;
			DbBolt.Tolerance = 0;
			DbBolt.BoltStandard = "HS8.8";
			DbBolt.BoltType = BoltGroup.BoltTypeEnum.BOLT_TYPE_SITE;
			DbBolt.CutLength = 205;
			DbBolt.Position.Depth = Position.DepthEnum.MIDDLE;
			DbBolt.Position.Plane = Position.PlaneEnum.MIDDLE;
			DbBolt.Position.Rotation = RotationEnum;
			DbBolt.Bolt = false;
			DbBolt.StartPointOffset.Dx = DX;
			DbBolt.Hole1 = DbBolt.Hole2 = true;
			// Slot lengths are the wanted hole sizes minus the bolt size of 12: HoleSizeX 30 gives
			// SlottedHoleX 18.
			DbBolt.SlottedHoleX = HoleSizeX - 12;
			DbBolt.SlottedHoleY = HoleSizeY - 12;
			DbBolt.Insert();
			
		}
	}
}
