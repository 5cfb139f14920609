/*
 * Refreshes the product-name label and the permitted upper and lower limit labels for the one
 * remote node chosen by PDAT_M1Parameter.SelectedRemote, and builds the controls of a
 * production-detail panel for a chosen product. ReDisp_labelConNodeProductName reads shared state
 * in PDAT_M1Parameter and writes into that node's labels, using the node's DispSensor to pick
 * which sensor supplies the limits. The selection panel's double-click handler runs that refresh
 * and then removes the selection panel. Each Creat_ method disposes any earlier control held in
 * its field, creates a new one, attaches it to a parent and sizes it with the form's magnification
 * factors. They must run parent first: panelProductContent before the labels and node panel inside
 * it, and panelProductContentNode0 before its MAC label, since each child is added to its parent's
 * Controls collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.VisualBasic;
using PDAT_Common_Model1;
using LPR2430ERAV2;	//リクロ定義・データベース

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure:Form
	{
		/// <summary>
		/// Only the labels of the currently selected node are rewritten; labels of the other nodes
		/// keep whatever text they had. Each label is null-checked first, so the method can run
		/// before some labels exist and simply skips them. The product-name label is updated for
		/// any node index from 0 to 7, even when DispSensor holds a value with no matching case; in
		/// that situation the two limit labels are left unchanged.
		/// </summary>
		private void ReDisp_labelConNodeProductName(){
			int nodenum;
			// SelectedRemote is read once into a local, so every branch below works from the same
			// index during this call.
			nodenum=PDAT_M1Parameter.SelectedRemote;
			
			// Each node has its own set of label fields, so every case is written out separately,
			// and the Remote index used inside a case always equals the case value. Supporting
			// another node means adding a whole case with its own labels.
			switch(nodenum){
				case 0:	//Node0
					// Guards against the label not having been created yet; without the check the
					// assignment would throw a NullReferenceException.
					if(labelConNode00ProductName!=null){
						// FormatlabelConNodeProductName is used as a composite format string, and
						// its {0} receives Remote[0].ProductName.
						labelConNode00ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[0].ProductName);
					}
					// DispSensor chooses which of the node's three sensors (Sensor0, Sensor1 or
					// Sensor2) supplies the limits shown. Any other value matches no case, and the
					// limit labels keep their old text.
					switch(PDAT_M1Parameter.Remote[0].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax00!=null){
								// The text returned by EnumFormat_SensorKind is appended to the
								// literal before formatting, so it becomes part of the format
								// string itself. Any {0} in it is filled with PermittedMax and any
								// {1} with Unit. Braces in that returned text therefore matter: an
								// unmatched brace, or a placeholder index above 1, makes
								// string.Format throw a FormatException.
								labelPermitMax00.Text=string.Format("許容上限  "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[0].Sensor0.Unit);
							}
							if(labelPermitMin00!=null){
								// Same pattern as the upper limit, with PermittedMin as argument
								// {0} and Unit as {1}. The literal prefix here holds a full-width
								// space followed by an ordinary one, so its spacing differs from
								// the upper-limit caption.
								labelPermitMin00.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[0].Sensor0.Unit);
							}
							// This break ends only the inner DispSensor switch; the outer break
							// after the switch ends the node case.
							break;
						// Identical to channel 0 except that all three values come from Sensor1,
						// including the Kind passed to EnumFormat_SensorKind.
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax00!=null){
								labelPermitMax00.Text=string.Format("許容上限  "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[0].Sensor1.Unit);
							}
							if(labelPermitMin00!=null){
								labelPermitMin00.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[0].Sensor1.Unit);
							}
							break;
						// Example: with SelectedRemote 0 and DispSensor 2, control reaches this
						// case, and labelPermitMax00 and labelPermitMin00 are built from
						// Remote[0].Sensor2.
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax00!=null){
								labelPermitMax00.Text=string.Format("許容上限  "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[0].Sensor2.Unit);
							}
							if(labelPermitMin00!=null){
								labelPermitMin00.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[0].Sensor2.Unit);
							}
							break;
					}
					// Reached after any DispSensor outcome, including no match, so node 0's
					// product name is always refreshed in this case.
					break;

				// Node 1 mirrors node 0 but writes the ...01 labels from Remote[1]. A change to
				// the label text or layout has to be repeated in all eight cases to keep them
				// consistent.
				case 1:	//Node1
					if(labelConNode01ProductName!=null){
						labelConNode01ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[1].ProductName);
					}
					// Uses the same 0/1/2 channel mapping as node 0, read from node 1's own
					// DispSensor, so each node can show a different channel.
					switch(PDAT_M1Parameter.Remote[1].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax01!=null){
								labelPermitMax01.Text=string.Format("許容上限  "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.Unit);
							}
							if(labelPermitMin01!=null){
								labelPermitMin01.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[1].Sensor0.Unit);
							}
							break;
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax01!=null){
								labelPermitMax01.Text=string.Format("許容上限  "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[1].Sensor1.Unit);
							}
							if(labelPermitMin01!=null){
								labelPermitMin01.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[1].Sensor1.Unit);
							}
							break;
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax01!=null){
								labelPermitMax01.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[1].Sensor2.Unit);
							}
							if(labelPermitMin01!=null){
								labelPermitMin01.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[1].Sensor2.Unit);
							}
							break;
					}
					break;

				// Example: SelectedRemote 2 with Remote[2].DispSensor 1 enters this case and then
				// the inner case 1, writing labelPermitMax02 and labelPermitMin02 from
				// Remote[2].Sensor1.
				case 2:	//Node2
					if(labelConNode02ProductName!=null){
						labelConNode02ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[2].ProductName);
					}
					switch(PDAT_M1Parameter.Remote[2].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax02!=null){
								labelPermitMax02.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[2].Sensor0.Unit);
							}
							if(labelPermitMin02!=null){
								labelPermitMin02.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[2].Sensor0.Unit);
							}
							break;
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax02!=null){
								labelPermitMax02.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[2].Sensor1.Unit);
							}
							if(labelPermitMin02!=null){
								labelPermitMin02.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[2].Sensor1.Unit);
							}
							break;
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax02!=null){
								labelPermitMax02.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[2].Sensor2.Unit);
							}
							if(labelPermitMin02!=null){
								labelPermitMin02.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[2].Sensor2.Unit);
							}
							break;
					}
					break;

				// Node 3 writes the ...03 labels from Remote[3] in the same way as the other
				// nodes.
				case 3:	//Node3
					if(labelConNode03ProductName!=null){
						labelConNode03ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[3].ProductName);
					}
					switch(PDAT_M1Parameter.Remote[3].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax03!=null){
								labelPermitMax03.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);
							}
							if(labelPermitMin03!=null){
								labelPermitMin03.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);
							}
							break;
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax03!=null){
								labelPermitMax03.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[3].Sensor1.Unit);
							}
							if(labelPermitMin03!=null){
								labelPermitMin03.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[3].Sensor1.Unit);
							}
							break;
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax03!=null){
								labelPermitMax03.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[3].Sensor2.Unit);
							}
							if(labelPermitMin03!=null){
								labelPermitMin03.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[3].Sensor2.Unit);
							}
							break;
					}
					break;

				// Node 4 writes the ...04 labels from Remote[4]. The label fields and the Remote
				// index must match; pairing a ...04 label with another index would show another
				// node's data.
				case 4:	//Node4
					if(labelConNode04ProductName!=null){
						labelConNode04ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[4].ProductName);
					}
					switch(PDAT_M1Parameter.Remote[4].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax04!=null){
								labelPermitMax04.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[4].Sensor0.Unit);
							}
							if(labelPermitMin04!=null){
								labelPermitMin04.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[4].Sensor0.Unit);
							}
							break;
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax04!=null){
								labelPermitMax04.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[4].Sensor1.Unit);
							}
							if(labelPermitMin04!=null){
								labelPermitMin04.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[4].Sensor1.Unit);
							}
							break;
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax04!=null){
								labelPermitMax04.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[4].Sensor2.Unit);
							}
							if(labelPermitMin04!=null){
								labelPermitMin04.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[4].Sensor2.Unit);
							}
							break;
					}
					break;

				// Node 5 writes the ...05 labels from Remote[5].
				case 5:	//Node5
					if(labelConNode05ProductName!=null){
						labelConNode05ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[5].ProductName);
					}
					switch(PDAT_M1Parameter.Remote[5].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax05!=null){
								labelPermitMax05.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[5].Sensor0.Unit);
							}
							if(labelPermitMin05!=null){
								labelPermitMin05.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[5].Sensor0.Unit);
							}
							break;
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax05!=null){
								labelPermitMax05.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[5].Sensor1.Unit);
							}
							if(labelPermitMin05!=null){
								labelPermitMin05.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[5].Sensor1.Unit);
							}
							break;
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax05!=null){
								labelPermitMax05.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[5].Sensor2.Unit);
							}
							if(labelPermitMin05!=null){
								labelPermitMin05.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[5].Sensor2.Unit);
							}
							break;
					}
					break;

				// Node 6 writes the ...06 labels from Remote[6].
				case 6:	//Node6
					if(labelConNode06ProductName!=null){
						labelConNode06ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[6].ProductName);
					}
					switch(PDAT_M1Parameter.Remote[6].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax06!=null){
								labelPermitMax06.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[6].Sensor0.Unit);
							}
							if(labelPermitMin06!=null){
								labelPermitMin06.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[6].Sensor0.Unit);
							}
							break;
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax06!=null){
								labelPermitMax06.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[6].Sensor1.Unit);
							}
							if(labelPermitMin06!=null){
								labelPermitMin06.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[6].Sensor1.Unit);
							}
							break;
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax06!=null){
								labelPermitMax06.Text=string.Format("許容上限  "+
																	PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);
							}
							if(labelPermitMin06!=null){
								labelPermitMin06.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);
							}
							break;
					}
					break;

				// Node 7 is the highest index handled here; it writes the ...07 labels from
				// Remote[7].
				case 7:	//Node7
					if(labelConNode07ProductName!=null){
						labelConNode07ProductName.Text=string.Format(FormatlabelConNodeProductName,
                            PDAT_M1Parameter.Remote[7].ProductName);
					}
					switch(PDAT_M1Parameter.Remote[7].DispSensor){
						case 0:
							//ラベル表記 0ch
							if(labelPermitMax07!=null){
								labelPermitMax07.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[7].Sensor0.Unit);
							}
							if(labelPermitMin07!=null){
								labelPermitMin07.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[7].Sensor0.Unit);
							}
							break;
						case 1:
							//ラベル表記 1ch
							if(labelPermitMax07!=null){
								labelPermitMax07.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.Unit);
							}
							if(labelPermitMin07!=null){
								labelPermitMin07.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, 
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.Unit);
							}
							break;
						case 2:
							//ラベル表記 2ch
							if(labelPermitMax07!=null){
								labelPermitMax07.Text=string.Format("許容上限  "+
			                                                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[7].Sensor2.Unit);
							}
							if(labelPermitMin07!=null){
								labelPermitMin07.Text=string.Format("許容下限　 "+
								                                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[7].Sensor2.Unit);
							}
							break;
					}
					break;

				// SelectedRemote values below 0 or above 7 land here. Nothing is updated, not even
				// the product name, and no error is raised.
				default :	//状態異常
					break;
			}
		}
		
		//------------------
        //--品目設定切替
        //---------
        //付属
        void panelProductSelect_DoubleClick(object sender, EventArgs e)
        {
        	//品目テキストボックス表示更新
        	ReDisp_labelConNodeProductName();
        	// A double-click both refreshes the selected node's labels and closes the selection
        	// panel. The refresh comes first, so it reads PDAT_M1Parameter as it stands at the
        	// moment of the click, before Dispose_panelProductSelect runs.
        	Dispose_panelProductSelect();
        }

		//-------------
        //生産情報参照
        //--------
        //生産情報詳細・作成
        void Creat_panelProductContent(int ProductNumber){
        	//生産情報表示パネル　設定　生成
            if (panelProductContent != null)
            {
                // Disposing the old panel removes it from the form's Controls and also disposes
                // its child controls, so repeated calls do not stack panels. Fields such as
                // labelProductContentProductName keep pointing at those disposed children until
                // their own Creat_ method replaces them.
                panelProductContent.Dispose();
            }
            panelProductContent = new Panel();
            // The panel is added to the form itself, so the Location below is in form coordinates.
            this.Controls.Add(panelProductContent);
            // X is placed so the panel's right edge meets the left edge of panelProductSelect. For
            // example, with MagnifXMainWindow 1.0 and panelProductSelect.Left 700, x is 400 and
            // the 300-wide panel ends at 700. panelProductSelect must exist when this runs,
            // because its Left is read.
            panelProductContent.Location = new Point((int)(panelProductSelect.Left - 300 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Width and height are scaled separately by the X and Y factors, and the int cast
            // truncates them. With both factors at 1.25, 300 × 1.25 gives 375 and 550 × 1.25 =
            // 687.5 gives 687.
            panelProductContent.Size = new Size((int)(300 * MagnifXMainWindow), (int)(550 * MagnifYMainWindow));
            panelProductContent.BorderStyle = BorderStyle.Fixed3D;
            // Raises the new panel above the form's other controls so they do not cover it.
            panelProductContent.BringToFront();
            panelProductContent.BackColor = Color.LightGreen;
		}
        /// <summary>
        /// The label is added to panelProductContent's Controls, so Creat_panelProductContent must
        /// have run first or this throws a NullReferenceException.
        /// </summary>
        void Creat_labelProductContentProductName(int ProductNumber)
        {
        	//生産情報詳細　作成　品目名
            if (labelProductContentProductName != null)
            {
                // Dispose takes the previous label off its parent, so calling this again replaces
                // the label instead of adding a second one.
                labelProductContentProductName.Dispose();
            }
            labelProductContentProductName = new Label();
            panelProductContent.Controls.Add(labelProductContentProductName);
            // Top-left slot of the detail panel. The coordinates are relative to
            // panelProductContent, not to the form, and are scaled and truncated like the panel's.
            labelProductContentProductName.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            // Font size is 8 points times MagnifFontSize; for example, 1.5 gives 12 points. A new
            // Font object is created on every call.
            labelProductContentProductName.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // AutoSize lets the label widen to fit the formatted text instead of clipping it at a
            // fixed width.
            labelProductContentProductName.AutoSize = true;
            // ProductNumber must be a valid index into PDAT_M1Parameter.Product.
            // FormatlabelProductContentProductName receives the product name as {0}.
            labelProductContentProductName.Text=string.Format(FormatlabelProductContentProductName,PDAT_M1Parameter.Product[ProductNumber].ProductName);
        }
        void Creat_labelProductContentProductionCatagory(int ProductNumber)
        {
        	//生産情報詳細　作成　生産区分
            if (labelProductContentProductionCatagory != null)
            {
                // Same replace-on-recreate pattern as the product-name label: the old label is
                // disposed before a new one is made.
                labelProductContentProductionCatagory.Dispose();
            }
            labelProductContentProductionCatagory = new Label();
            panelProductContent.Controls.Add(labelProductContentProductionCatagory);
            // An x of 150 units puts this label in the right half of the 300-wide panel, on the
            // same row (y 5) as the product name.
            labelProductContentProductionCatagory.Location = new Point((int)(150 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelProductContentProductionCatagory.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelProductContentProductionCatagory.AutoSize = true;
            // FormatlabelProductContentProductionCatagory receives the product's
            // ProductionCatagory value as {0}.
            labelProductContentProductionCatagory.Text=string.Format(FormatlabelProductContentProductionCatagory,PDAT_M1Parameter.Product[ProductNumber].ProductionCatagory);
        }
        void Creat_labelProductContentMethod(int ProductNumber)
        {
        	//生産情報詳細　作成　測定方法
            if (labelProductContentMethod != null)
            {
                // Disposing first keeps exactly one method label in the panel, however many times
                // this runs.
                labelProductContentMethod.Dispose();
            }
            labelProductContentMethod = new Label();
            panelProductContent.Controls.Add(labelProductContentMethod);
            // Second row (y 25), left column, directly under the product name.
            labelProductContentMethod.Location = new Point((int)(5 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            labelProductContentMethod.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelProductContentMethod.AutoSize = true;
            // The fixed caption is followed by whatever text EnumName_Method returns for the
            // product's Method value.
            labelProductContentMethod.Text = string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Product[ProductNumber].Method));
        }
        void Creat_labelProductContentSampling(int ProductNumber)
        {
        	//生産情報詳細　作成　周期速度
            if (labelProductContentSampling != null)
            {
                // The previous sampling label, if any, is disposed so that only one remains in the
                // panel.
                labelProductContentSampling.Dispose();
            }
            labelProductContentSampling = new Label();
            panelProductContent.Controls.Add(labelProductContentSampling);
            // Second row, right column, under the production category, completing a two-by-two
            // grid of labels.
            labelProductContentSampling.Location = new Point((int)(150 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            labelProductContentSampling.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelProductContentSampling.AutoSize = true;
            // Convert_SamplingTime turns the product's Sampling setting into an int array. Only
            // its first two elements are read, so it must return at least two or the indexing
            // below throws an IndexOutOfRangeException.
            int[]	ct=PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Product[ProductNumber].Sampling);
            // The elements are passed in reverse order: ct[1] fills {0} and ct[0] fills {1} of
            // FormatlabelProductContentSampling.
            labelProductContentSampling.Text=string.Format(FormatlabelProductContentSampling,ct[1],ct[0]);
        }

        /// <summary>
        /// Builds the sub-panel for node 0 inside panelProductContent, so that panel must already
        /// exist; the MAC label is then placed inside this sub-panel.
        /// </summary>
        void Creat_panelProductContentNode0(int ProductNumber)
        {
        	//生産情報表示パネル　設定　生成
            if (panelProductContentNode0 != null)
            {
                // Disposing the old sub-panel also disposes the MAC label inside it, but
                // labelProductContentNode0MAC keeps its reference until
                // Creat_labelProductContentNode0MAC replaces it.
                panelProductContentNode0.Dispose();
            }
            panelProductContentNode0 = new Panel();
            panelProductContent.Controls.Add(panelProductContentNode0);
            // Sits just below the two label rows (y 45) at x 1. Its 149-unit width plus the 1-unit
            // offset fills the left 150 units of the 300-wide parent.
            panelProductContentNode0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            // The height of 252 units is scaled by MagnifYMainWindow like every other vertical
            // measure here, so the sub-panel keeps its proportion within the 550-unit parent.
            panelProductContentNode0.Size = new Size((int)(149 * MagnifXMainWindow), (int)(252 * MagnifYMainWindow));
            panelProductContentNode0.BorderStyle = BorderStyle.Fixed3D;
            // When the product's Assigned flag is false the panel is disabled, and in WinForms a
            // disabled container also disables its child controls, such as the MAC label.
            panelProductContentNode0.Enabled = PDAT_M1Parameter.Product[ProductNumber].Assigned;
            // Color.FromName resolves the color name held in BackColorProductContentNode0 each
            // time the panel is built, so a change to that field shows on the next rebuild.
            panelProductContentNode0.BackColor = Color.FromName(BackColorProductContentNode0);
		}
        /// <summary>
        /// The label goes into panelProductContentNode0's Controls, so
        /// Creat_panelProductContentNode0 must run first.
        /// </summary>
        void Creat_labelProductContentNode0MAC(int ProductNumber)
        {
        	//生産情報詳細　作成　Node0　ＭＡＣ
            if (labelProductContentNode0MAC != null)
            {
                // The old MAC label is disposed before a new one is made, so the sub-panel holds
                // at most one.
                labelProductContentNode0MAC.Dispose();
            }
            labelProductContentNode0MAC = new Label();
            panelProductContentNode0.Controls.Add(labelProductContentNode0MAC);
            // Coordinates are relative to panelProductContentNode0, so this label sits near that
            // sub-panel's top-left corner, not the detail panel's.
            labelProductContentNode0MAC.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelProductContentNode0MAC.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelProductContentNode0MAC.AutoSize = true;
            // The caption "MAC" is followed by the text EnumName_MAC returns for Node0.MAC of the
            // product at ProductNumber.
            labelProductContentNode0MAC.Text=string.Format("MAC {0}",PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Product[ProductNumber].Node0.MAC));
        }
		
	}
}
