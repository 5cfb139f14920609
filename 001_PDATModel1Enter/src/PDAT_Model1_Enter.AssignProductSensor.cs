/*
 * Copies a sensor picked from the shared sensor table into whichever slot the current view
 * targets, then refreshes that slot's display and resets the drag-and-drop state. When the display
 * menu is on a product, Destinated_Node (0 to 3) and Destinated_Sensor (0 to 2) pick one of twelve
 * control-sensor slots of Product[Selected_Product]. Seven fields of Sensor[Selected_Sensor] are
 * copied into that slot one by one, and then the matching Revise_ProductContent method runs. When
 * the menu is on a node, the whole Sensor[Selected_Sensor] entry is stored into Sensor0, Sensor1
 * or Sensor2 of Node[Selected_Node], and the matching Revise_NetworkNode method runs. Callers set
 * Selected_Sensor and Destinated_Sensor, plus Destinated_Node or Selected_Node, beforehand;
 * afterwards the method sets Destinated_Sensor to -1 and marks the parameters as changed.
 */
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Takes no arguments and reads only shared state from PDAT_E1Parameter, so a caller such
        /// as the sensor-select click handler sets Selected_Sensor just before calling it. A menu
        /// value other than Product or Node, or a target index outside the cases below, copies
        /// nothing. The trailing resets still run in that case, and ParamChanged still becomes
        /// true.
        /// </summary>
        void Assign_ProductSensor()
        {
            // The view on screen decides the target: either a product's per-node control sensors
            // or a network node's own sensor slots.
            switch (PDAT_E1Parameter.DisplayMenu)
            {
                // The product branch copies field by field rather than whole entries, and it maps
                // table names onto slot names. Active becomes Assigned, PermittedMax and
                // PermittedMin become AllowedMaximum and AllowedMinimum, and DisplayMax and
                // DisplayMin become DisplayMaximum and DisplayMinimum; Kind and Unit keep their
                // names.
                case PDAT_E1Constant.DisplayMenu_Type.Product:
                    {
                        // Destinated_Node picks which of the product's four node groups receives
                        // the sensor; it is separate from Selected_Node, which only the Node
                        // branch uses. For example, Destinated_Node 2 with Destinated_Sensor 1
                        // writes Product[Selected_Product].Node2.ControlSensor1 and then calls
                        // Revise_ProductContentNode2ControlSensor1.
                        switch (PDAT_E1Parameter.Destinated_Node)
                        {
                            case 0://node0
                                {
                                    // Destinated_Sensor picks one of the three control-sensor
                                    // slots within node group 0. A value of -1, left behind by the
                                    // previous call, matches no case.
                                    switch (PDAT_E1Parameter.Destinated_Sensor)
                                    {
                                        // Every slot block reads from Sensor[Selected_Sensor], so
                                        // Selected_Sensor must index a valid table entry before
                                        // the call. All seven writes go to one slot object reached
                                        // through Product[Selected_Product].
                                        case 0:
                                            // Assigned follows the source sensor's Active flag.
                                            // Picking an inactive table entry therefore marks the
                                            // slot unassigned, while its kind, unit and limits are
                                            // still overwritten.
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            // The permitted limits become the slot's allowed
                                            // range, and the display limits copied next set a
                                            // separate display range. Both pairs come from the
                                            // same table entry as Kind and Unit.
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            // The refresh runs only after all seven fields are
                                            // written, so anything it reads from this slot already
                                            // holds the new sensor. Each slot has its own Revise
                                            // method, and this call has to name the same node and
                                            // slot as the writes above it.
                                            Revise_ProductContentNode0ControlSensor0();
                                            break;

                                        // Slot 1 of node group 0 uses the same seven-field copy as
                                        // slot 0, followed by its own refresh.
                                        case 1:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode0ControlSensor1();
                                            break;

                                        // Slot 2 is the last of node group 0; Destinated_Sensor
                                        // values above 2 fall through with nothing copied.
                                        case 2:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode0ControlSensor2();
                                            break;
                                    }
                                }
                                // Leaves the node switch after the inner sensor switch, whether or
                                // not a sensor case matched.
                                break;

                            // Node group 1 repeats the same three-slot pattern against Node1 and
                            // its Revise_ProductContentNode1 methods.
                            case 1:// node1
                                {
                                    switch (PDAT_E1Parameter.Destinated_Sensor)
                                    {
                                        // This block uses the same field mapping as node group 0.
                                        // Each of the twelve slot blocks writes its fields inline,
                                        // so a change to the mapping has to be made in all twelve.
                                        case 0:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode1ControlSensor0();
                                            break;

                                        case 1:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode1ControlSensor1();
                                            break;

                                        case 2:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode1ControlSensor2();
                                            break;
                                    }
                                }
                                break;

                            // Node group 2 follows the same pattern with Node2 and its own refresh
                            // methods.
                            case 2://node2
                                {
                                    switch (PDAT_E1Parameter.Destinated_Sensor)
                                    {
                                        case 0:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode2ControlSensor0();
                                            break;

                                        // The worked example above ends here: Destinated_Node 2
                                        // with Destinated_Sensor 1 writes this block and calls
                                        // Revise_ProductContentNode2ControlSensor1.
                                        case 1:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode2ControlSensor1();
                                            break;

                                        case 2:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode2ControlSensor2();
                                            break;
                                    }
                                }
                                break;
                            // Node group 3 is the highest one handled; Destinated_Node values
                            // outside 0 to 3 copy nothing.
                            case 3://node3
                                {
                                    switch (PDAT_E1Parameter.Destinated_Sensor)
                                    {
                                        case 0:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode3ControlSensor0();
                                            break;

                                        case 1:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode3ControlSensor1();
                                            break;

                                        // For instance, Selected_Product 0 with Selected_Sensor 4
                                        // copies Sensor[4]'s Active, Kind, Unit and four limits
                                        // into Product[0].Node3.ControlSensor2, and then refreshes
                                        // that slot.
                                        case 2:
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax;
                                            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin;
                                            Revise_ProductContentNode3ControlSensor2();
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    // Ends the product branch; control continues to the resets below.
                    break;

                // The node branch stores the whole table entry into the node slot in one
                // assignment instead of copying fields. It indexes Node by Selected_Node rather
                // than by Destinated_Node.
                case PDAT_E1Constant.DisplayMenu_Type.Node:
                    {
                        // Only Destinated_Sensor is consulted here. It chooses one of three slots,
                        // 0 to 2, which match the three Sensor fields on a node.
                        switch (PDAT_E1Parameter.Destinated_Sensor)
                        {
                            case 0:
                                // The entry is assigned before the refresh, so
                                // Revise_NetworkNodeNodeSensor0 sees the new sensor in Sensor0.
                                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0 = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor];
                                Revise_NetworkNodeNodeSensor0();
                                break;

                            case 1:
                                // Same as slot 0, but for the node's Sensor1 field and its
                                // refresh.
                                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1 = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor];
                                Revise_NetworkNodeNodeSensor1();
                                break;

                            case 2:
                                // Slot 2 is the last one; other Destinated_Sensor values leave the
                                // node unchanged.
                                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2 = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor];
                                Revise_NetworkNodeNodeSensor2();
                                break;
                        }
                    }
                    break;
            }
            // Resetting the target to -1 means a second call without a fresh target matches no
            // slot case. A repeated click or drop therefore cannot write the sensor into the
            // previous slot again.
            PDAT_E1Parameter.Destinated_Sensor = -1;
            // Set unconditionally, even when no case matched, so every path through this method
            // flags the parameters as changed.
            PDAT_E1Parameter.ParamChanged = true;
            // Both drop flags are cleared once an assignment has been attempted, so the next drag
            // starts with neither flag set.
            SensorButtonDropped = false;
            NodeButtonDropped = false;
        }
    }
}
