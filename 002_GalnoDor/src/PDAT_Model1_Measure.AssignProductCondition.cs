/*
 * Copies the selected product's sensor limits onto one remote's sensors when that remote's MAC
 * address matches one of the product's four nodes, then clears ProductButtonDropped and calls
 * ReDisp_DroppedResult for that remote. The node checks are four separate ifs, not an else-if
 * chain. Each node that matches can write its values, and a later node overwrites an earlier one.
 * State is read from and written to the shared static PDAT_M1Parameter, so DestinationRemote and
 * SelectedProduct must both be valid indexes before the method runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor{
	/// <summary>
	/// Description of PDAT_Model1_Measure.
	/// </summary>
	public partial class PDAT_Model1_Measure:Form{

		                /// <summary>Assign_ProductCondition</summary>
		void Assign_ProductCondition(int DestinationRemote){
			// The remote is matched to Node0 by MAC address through Compare_MACs. The remote's
			// current MacAddress is read on every check, so it must already be filled in before
			// this method is called.
			if(PDAT_C1Constant.Compare_MACs(PDAT_M1Parameter.Remote[DestinationRemote].MacAddress,PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.MAC)){
				// The product name is copied as soon as the MAC matches, even when Node0.Assigned
				// is false. A matching but unassigned node therefore still renames the remote, but
				// leaves its sensor limits unchanged.
				PDAT_M1Parameter.Remote[DestinationRemote].ProductName=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].ProductName;
				// When Node0 is not assigned, the method skips all three sensor copies and moves
				// on to the Node1 check.
				if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.Assigned){
					// A sensor is copied only if the product's control sensor is Assigned and its
					// Kind equals the Kind of the remote's sensor in the same slot. Slots are
					// paired by position: ControlSensor0 goes to Sensor0, and so on. A Kind
					// mismatch in one slot leaves that slot alone and does not block the other
					// slots.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor0.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor0.Kind){
						// The four values are assigned as given, with no check that the minimum
						// lies below the maximum. The permitted pair is copied from AllowedMaximum
						// and AllowedMinimum.
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor0.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor0.AllowedMinimum;
						// The display range is kept separate from the permitted range and copied
						// from its own fields. For example, allowed limits of 10 and 20 can sit
						// beside display limits of 0 and 30.
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor0.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor0.DisplayMinimum;
					}
					// This is the slot 1 pairing, with the same Assigned and Kind rule as slot 0.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor1.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor1.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor1.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor1.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor1.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor1.DisplayMinimum;
					}
					// This is the slot 2 pairing. Each node has exactly three control sensors for
					// the remote's three sensor slots.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor2.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor2.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor2.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor2.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor2.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node0.ControlSensor2.DisplayMinimum;
					}
				}
			}
			// This block is independent of the Node0 check. If the remote's MAC also matches
			// Node1, the Node1 values replace any slot already written from Node0.
			if(PDAT_C1Constant.Compare_MACs(PDAT_M1Parameter.Remote[DestinationRemote].MacAddress,PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.MAC)){
				PDAT_M1Parameter.Remote[DestinationRemote].ProductName=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].ProductName;
				// As with Node0, the name is already set at this point, even when this node is not
				// assigned.
				if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.Assigned){
					// Example: if only ControlSensor0 of Node1 is assigned and its Kind matches
					// Sensor0, then only Sensor0 receives the four limits. Sensor1 and Sensor2
					// keep whatever values they held before.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor0.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor0.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor0.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor0.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor0.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor0.DisplayMinimum;
					}
					// For Node1, slot 1 is copied only when the Kinds are equal, as in Node0.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor1.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor1.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor1.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor1.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor1.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor1.DisplayMinimum;
					}
					// For Node1, slot 2 follows the same rule.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor2.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor2.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor2.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor2.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor2.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node1.ControlSensor2.DisplayMinimum;
					}
				}
			}
			// The Node2 check runs even if an earlier node has already matched, so the order Node0
			// to Node3 decides which values remain.
			if(PDAT_C1Constant.Compare_MACs(PDAT_M1Parameter.Remote[DestinationRemote].MacAddress,PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.MAC)){
				PDAT_M1Parameter.Remote[DestinationRemote].ProductName=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].ProductName;
				// When the node is unassigned, only the ProductName written just above is applied
				// for Node2.
				if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.Assigned){
					// For Node2, slot 0 is copied when the control sensor is assigned and its Kind
					// matches.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor0.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor0.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor0.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor0.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor0.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor0.DisplayMinimum;
					}
					// For Node2, slot 1 follows the same rule.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor1.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor1.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor1.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor1.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor1.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor1.DisplayMinimum;
					}
					// For Node2, slot 2 follows the same rule.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor2.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor2.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor2.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor2.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor2.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node2.ControlSensor2.DisplayMinimum;
					}
				}
			}
			// Node3 is checked last. If several nodes match the same MAC, its values win for every
			// slot it writes.
			if(PDAT_C1Constant.Compare_MACs(PDAT_M1Parameter.Remote[DestinationRemote].MacAddress,PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.MAC)){
				PDAT_M1Parameter.Remote[DestinationRemote].ProductName=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].ProductName;
				// When Node3 is unassigned, only the name set just above has been changed for this
				// remote.
				if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.Assigned){
					// For Node3, slot 0 is copied under the same Assigned and Kind rule.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor0.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor0.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor0.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor0.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor0.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor0.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor0.DisplayMinimum;
					}
					// For Node3, slot 1 follows the same rule.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor1.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor1.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor1.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor1.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor1.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor1.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor1.DisplayMinimum;
					}
					// For Node3, slot 2 follows the same rule.
					if(PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor2.Assigned&&PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.Kind==PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor2.Kind){
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor2.AllowedMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.PermittedMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor2.AllowedMinimum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMax=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor2.DisplayMaximum;
						PDAT_M1Parameter.Remote[DestinationRemote].Sensor2.DisplayMin=PDAT_M1Parameter.Product[PDAT_M1Parameter.SelectedProduct].Node3.ControlSensor2.DisplayMinimum;
					}
				}
			}
			// The flag is cleared whether or not any node matched, so it is reset even when
			// nothing was copied.
			ProductButtonDropped=false;
			// This call comes after every copy and after the flag reset, so ReDisp_DroppedResult
			// receives the same remote index with its final name and limits.
			ReDisp_DroppedResult(DestinationRemote);
		}



	}
}
