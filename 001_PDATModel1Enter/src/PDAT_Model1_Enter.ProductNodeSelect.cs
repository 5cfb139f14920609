/*
 * Builds a floating node picker for the selected product and copies a picked node's identity and
 * its three sensors' settings into one of the product's four node slots.
 * Creat_panelProductNodeSelect must run before the label and button creators, because they add
 * their controls into the new panel. Hovering the node 0 button selects node 0 and opens its
 * content panel, and leaving the button closes it. Pressing the button lifts it onto the form for
 * dragging, and releasing it puts it back, selects node 0, raises NodeButtonDropped and closes
 * both panels. A click selects node 0 and calls Assign_ProductNode, which writes into the slot
 * named by Destinated_Node. State is shared through PDAT_E1Parameter (Selected_Product,
 * Selected_Node, Selected_Sensor, Destinated_Node, Destinated_Sensor, ParamChanged) and through
 * form fields for the drag offsets, moving flags and drop flags.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {










        /// <summary>
        /// Copies the node at Node[Selected_Node] into the node slot of Product[Selected_Product]
        /// chosen by Destinated_Node, then clears the pending target. Both indices must already lie
        /// within their arrays, or the indexing throws. The switch has cases only for slots 0 to 3.
        /// Any other Destinated_Node value, including the -1 this method leaves behind, copies
        /// nothing but still runs the resets after the switch.
        /// </summary>
        private void Assign_ProductNode()
        {
            // Each case makes the same 24 assignments: Assigned, MAC and Name, then seven fields
            // for each of three sensors. Only the NodeN slot differs between cases, so a field
            // added to the copy must be added to all four cases to keep the slots consistent.
            switch (PDAT_E1Parameter.Destinated_Node)
            {
                // Slot 0. The slot's Assigned flag follows the source node's Exist flag. Picking a
                // node that does not exist therefore marks the slot unassigned, while its MAC,
                // name and sensor values are still written.
                case 0:
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.MAC = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].MAC;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Name = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name;
                    // Each source sensor fills the control sensor with the same number. The
                    // sensor's Active flag becomes the slot sensor's Assigned flag, so an inactive
                    // sensor still has its kind, unit and limits stored but is marked unassigned.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit;

                    // The node's Permitted limits are stored as the slot's Allowed limits. The
                    // Display limits are copied as a separate pair below. Neither pair is checked
                    // here to make sure the minimum is below the maximum.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin;

                    // Sensor1 goes into ControlSensor1 with the same seven fields in the same
                    // order as Sensor0.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin;

                    // Sensor2 goes into ControlSensor2, the last of the three sensors a slot
                    // holds.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin;

                    // Called only after all 24 fields of slot 0 are written, so it reads the
                    // slot's complete new contents rather than a mix of old and new values.
                    Revise_ProductContentNode0();
                    break;

                // Slot 1 gets the same copy into Node1, followed by the slot 1 refresh.
                case 1:
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.MAC = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].MAC;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Name = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin;

                    // Only the slot just written is refreshed. The other three slots are left as
                    // they were.
                    Revise_ProductContentNode1();
                    break;

                // Slot 2 gets the same copy into Node2, followed by the slot 2 refresh.
                case 2:
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.MAC = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].MAC;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Name = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin;

                    Revise_ProductContentNode2();
                    break;

                // Slot 3 gets the same copy into Node3, followed by the slot 3 refresh.
                case 3:
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.MAC = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].MAC;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Name = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit;

                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum =
                                                                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin;

                    Revise_ProductContentNode3();
                    break;
            }

            // Resetting both targets to -1 means that a second call without a new target falls
            // through the switch and writes nothing.
            PDAT_E1Parameter.Destinated_Node = -1;
            PDAT_E1Parameter.Destinated_Sensor = -1;
            // This runs even when no case matched, so the parameters count as changed after every
            // call.
            PDAT_E1Parameter.ParamChanged = true;
            // Clears the drop flags, including NodeButtonDropped set by
            // buttonProductNodeSelect00_MouseUp. After an assignment, no drop remains pending.
            NodeButtonDropped = false;
            SensorButtonDropped = false;
        }


        /// <summary>
        /// Rebuilds the node picker panel on the form. Any earlier panel is disposed first, so
        /// repeated calls leave a single panel. The label and button creators must run after this
        /// method, because they add their controls into the panel stored here.
        /// </summary>
        private void Creat_panelProductNodeSelect()
        {
            // On the first call the field is null and nothing is disposed.
            if (panelProductNodeSelect != null)
            {
                panelProductNodeSelect.Dispose();
            }

            // The field now points at the new panel, so every handler and creator below works on
            // this instance.
            panelProductNodeSelect = new Panel();
            // Added to the form's own Controls, so its Location is in form coordinates. The button
            // drag relies on this when it converts between panel and form positions.
            this.Controls.Add(panelProductNodeSelect);

            // Design coordinates are scaled by the window factors and truncated by the int cast.
            // With MagnifXEnterWindow at 1.25, the left edge is (int)1357.5 = 1357. The top stays
            // at 0 for any factor.
            panelProductNodeSelect.Location = new System.Drawing.Point((int)(1086 * MagnifXEnterWindow), (int)(0 * MagnifYEnterWindow));
            // The size is a 200 by 738 design box, scaled the same way. For example, a factor of
            // 1.25 gives a width of 250.
            panelProductNodeSelect.Size = new System.Drawing.Size((int)(200 * MagnifXEnterWindow), (int)(738 * MagnifYEnterWindow));
            // The font scales from a design size of 8 by MagnifFontSize. Controls added later
            // without their own Font inherit this font.
            panelProductNodeSelect.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelProductNodeSelect.BorderStyle = BorderStyle.Fixed3D;
            panelProductNodeSelect.BackColor = Color.LightBlue;

            // Brought to the front so the panel draws above controls already on the form.
            panelProductNodeSelect.BringToFront();

            // Each rebuild attaches these handlers to a new Panel, so no handler is wired twice to
            // the same instance.
            panelProductNodeSelect.Click += new EventHandler(panelProductNodeSelect_Click);
            panelProductNodeSelect.DoubleClick += new EventHandler(panelProductNodeSelect_DoubleClick);
            panelProductNodeSelect.MouseUp += new MouseEventHandler(panelProductNodeSelect_MouseUp);
            panelProductNodeSelect.MouseMove += new MouseEventHandler(panelProductNodeSelect_MouseMove);
            panelProductNodeSelect.MouseDown += new MouseEventHandler(panelProductNodeSelect_MouseDown);
            panelProductNodeSelect.MouseHover += new EventHandler(panelProductNodeSelect_MouseHover);
        }


        /// <summary>
        /// Starts a horizontal drag of the panel. panelMoving gates MouseMove, and HoldPosX keeps
        /// the press point relative to the panel. HoldPosX is also written by
        /// buttonProductNodeSelect00_MouseDown.
        /// </summary>
        private void panelProductNodeSelect_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
        }


        /// <summary>
        /// Runs for every pointer move over the panel but does nothing unless a press started a
        /// drag.
        /// </summary>
        private void panelProductNodeSelect_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                // Moves the panel by how far the pointer has travelled from the press point.
                // Because e.X is measured from the panel, which moves with it, each event is
                // relative to the new edge. For example, pressed at e.X 20 with the panel at 1086,
                // a move reported at e.X 30 puts the panel at 1096. The single-int Point
                // constructor takes X from the low 16 bits and Y from the high 16 bits. A sum from
                // 0 to 32767 gives that X with Y 0, keeping the panel on the top edge. A sum of
                // -10 gives X -10 and Y -1.
                panelProductNodeSelect.Location = new Point(panelProductNodeSelect.Location.X + e.X - HoldPosX);
            }
        }


        /// <summary>
        /// Ends the panel drag, so MouseMove moves nothing until the next press.
        /// </summary>
        private void panelProductNodeSelect_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }


        private void panelProductNodeSelect_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// A double-click on the panel closes the picker.
        /// </summary>
        private void panelProductNodeSelect_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelProductNodeSelect();
        }


        /// <summary>
        /// Resting the pointer on the panel clears both drop flags, so a flag left set by an
        /// earlier release does not stay raised.
        /// </summary>
        private void panelProductNodeSelect_MouseHover(object sender, EventArgs e)
        {
            NodeButtonDropped = false;
            SensorButtonDropped = false;
        }


        /// <summary>
        /// Rebuilds the bold title label inside panelProductNodeSelect, which must already exist.
        /// The text comes from NamelabelProductNodeSelectTitle. Because AutoSize is on, the label
        /// sizes itself to that text and no Size is set.
        /// </summary>
        private void Creat_labelProductNodeSelectTitle()
        {
            if (labelProductNodeSelectTitle != null)
            {
                labelProductNodeSelectTitle.Dispose();
            }

            labelProductNodeSelectTitle = new Label();
            // Added to the panel rather than the form. Its location is therefore relative to the
            // panel, and it moves with the panel.
            panelProductNodeSelect.Controls.Add(labelProductNodeSelectTitle);

            // At a magnification of 1, this places the label 20 by 15 from the panel's top-left
            // corner.
            labelProductNodeSelectTitle.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(15 * MagnifYEnterWindow));
            labelProductNodeSelectTitle.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
            labelProductNodeSelectTitle.AutoSize = true;

            labelProductNodeSelectTitle.Text = NamelabelProductNodeSelectTitle;
        }


        /// <summary>
        /// Rebuilds the button for Node[0] inside the picker panel. A node that does not exist gets
        /// a disabled button with placeholder text. A disabled button raises no mouse events, so it
        /// cannot be hovered, dragged or clicked.
        /// </summary>
        private void Creat_buttonProductNodeSelect00()
        {
            // Disposing the old button before creating a new one leaves one node 0 button in the
            // panel after repeated calls.
            if (buttonProductNodeSelect00 != null)
            {
                buttonProductNodeSelect00.Dispose();
            }

            buttonProductNodeSelect00 = new Button();
            // Starts as a child of the panel. MouseDown moves it to the form while dragging, and
            // MouseUp returns it.
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect00);

            // This is the button's home position inside the panel.
            // buttonProductNodeSelect00_MouseUp writes the same formula to put the button back, so
            // the two must change together.
            buttonProductNodeSelect00.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(60 * MagnifYEnterWindow));
            buttonProductNodeSelect00.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            // For an existing node, the first line shows the node name and the second shows the
            // hardware name from PDAT_C1Constant.EnumName_NodeHardware. Otherwise the button shows
            // a fixed placeholder string.
            buttonProductNodeSelect00.Text = (PDAT_E1Parameter.Node[0].Exist) ? string.Format("{0}\n{1}", PDAT_E1Parameter.Node[0].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[0].NodeHardWare)) : "未設定";
            buttonProductNodeSelect00.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonProductNodeSelect00.Enabled = (PDAT_E1Parameter.Node[0].Exist) ? true : false;

            // These handlers form the drag: MouseDown lifts the button onto the form, MouseMove
            // follows the pointer and MouseUp drops it. MouseHover and MouseLeave open and close
            // the node content panel.
            buttonProductNodeSelect00.MouseDown += new MouseEventHandler(buttonProductNodeSelect00_MouseDown);
            buttonProductNodeSelect00.MouseMove += new MouseEventHandler(buttonProductNodeSelect00_MouseMove);
            buttonProductNodeSelect00.MouseUp += new MouseEventHandler(buttonProductNodeSelect00_MouseUp);
            buttonProductNodeSelect00.Click += new EventHandler(buttonProductNodeSelect00_Click);
            buttonProductNodeSelect00.MouseLeave += new EventHandler(buttonProductNodeSelect00_MouseLeave);
            buttonProductNodeSelect00.MouseHover += new EventHandler(buttonProductNodeSelect00_MouseHover);
        }


        /// <summary>
        /// Begins dragging the node 0 button. The button moves from the panel to the form so it can
        /// be dragged outside the panel's bounds, and its location is converted from panel to form
        /// coordinates.
        /// </summary>
        private void buttonProductNodeSelect00_MouseDown(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Sets Selected_Sensor, not Selected_Node. Selected_Node is set to 0 only on release,
            // hover or click.
            PDAT_E1Parameter.Selected_Sensor = 0;

            // A control has one parent, so adding the button to the form's Controls takes it out
            // of the panel's collection.
            this.Controls.Add(buttonProductNodeSelect00);
            // Adds the panel's location to keep the button in the same place. At home (5, 60) in a
            // panel at (1086, 0), with a magnification of 1, the button moves to (1091, 60) on the
            // form.
            buttonProductNodeSelect00.Location = new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect00.Location.X,
                                                            panelProductNodeSelect.Location.Y + buttonProductNodeSelect00.Location.Y);

            // Brings the dragged button to the front so it draws over the form's other controls,
            // including the panel it left.
            buttonProductNodeSelect00.BringToFront();
        }


        /// <summary>
        /// Each step moves the button by the pointer's offset from the press point. The button
        /// captured the mouse on the press, so e stays relative to the button. For example, pressed
        /// at (10, 20), a move reported at (14, 25) shifts the button by (4, 5).
        /// </summary>
        private void buttonProductNodeSelect00_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving)
            {
                buttonProductNodeSelect00.Location = new Point(buttonProductNodeSelect00.Location.X + e.X - HoldPosX,
                                                                buttonProductNodeSelect00.Location.Y + e.Y - HoldPosY);
            }
        }


        /// <summary>
        /// Ends the drag wherever the button is released. It records node 0 as selected, returns
        /// the button to its home spot in the panel and raises NodeButtonDropped. The drop position
        /// itself is not read here.
        /// </summary>
        private void buttonProductNodeSelect00_MouseUp(object sender, MouseEventArgs e)
        {
            // Selected_Node is set before the flag is raised, so any code that acts on
            // NodeButtonDropped finds node 0 selected.
            PDAT_E1Parameter.Selected_Node = 0;
            buttonNodeMoving = false;
            // Re-adding the button to the panel takes it off the form again.
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect00);
            // Uses the same scaled formula as Creat_buttonProductNodeSelect00, so the button
            // returns exactly to its starting spot.
            buttonProductNodeSelect00.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(60 * MagnifYEnterWindow));
            buttonProductNodeSelect00.BringToFront();

            // This flag stays true until Assign_ProductNode or the panel's MouseHover clears it.
            NodeButtonDropped = true;
            // Closes the picker and then the content panel that the hover before the press may
            // have opened.
            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }
        

        /// <summary>
        /// Hovering while not dragging selects node 0 and opens its content panel. During a drag
        /// the hover is ignored, so the content panel is not rebuilt under the moving button.
        /// </summary>
        private void buttonProductNodeSelect00_MouseHover(object sender, EventArgs e)
        {
            if (!buttonNodeMoving)
            {
                PDAT_E1Parameter.Selected_Node = 0;
                // Selected_Node is set first because the content panel is built for the node
                // selected at that moment.
                Init_panelProductNodeContent();
            }
        }


        /// <summary>
        /// Leaving the button closes the content panel that the hover opened.
        /// </summary>
        private void buttonProductNodeSelect00_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }


        /// <summary>
        /// Click path: selects node 0, writes it into the product slot named by Destinated_Node,
        /// then closes the picker. Selected_Node must be set before Assign_ProductNode, because
        /// that method reads it. If Destinated_Node is outside 0 to 3, no slot is written, but
        /// ParamChanged is still set.
        /// </summary>
        private void buttonProductNodeSelect00_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 0;
            Assign_ProductNode();
            // Closes the picker only after the assignment, once the copy and slot refresh have
            // run.
            Dispose_panelProductNodeSelect();
        }
    }
}
