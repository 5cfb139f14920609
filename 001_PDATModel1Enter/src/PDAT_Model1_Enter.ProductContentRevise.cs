/*
 * Refreshes the product-content area of the form from the currently selected product. Each method
 * reads PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product], picks a node or one of its
 * control sensors, colours that panel by its Assigned flag and rewrites its labels. The node-level
 * methods set the node panel, MAC and name labels and then call the three sensor methods for that
 * node, so one node call redraws that node's whole subtree. The sensor methods format kind, unit
 * and four limit values, building each limit's format string at run time from a fixed caption plus
 * a pattern chosen by sensor kind. No state is kept between calls: every line re-reads the shared
 * parameter store, so the labels show whatever that store holds when the line runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    // ＜＜プロダクト＞＞
    public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Redraws sensor slot 1 of node 0. Only the panel colour depends on Assigned. All six
        /// labels are written whether or not the sensor is assigned, so an unassigned slot still
        /// shows its stored kind, unit and limits on a transparent background.
        /// </summary>
        private void Revise_ProductContentNode0ControlSensor1()
        {
            // The assigned colour comes from the class member
            // BackColorpanelProductContentNodeControlSensor1. Every ControlSensor1 panel in this
            // file uses that colour name, so changing that one string recolours all of them, while
            // slots 0 and 2 use literal colour names.
            panelProductContentNode0ControlSensor1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
            // EnumName_SensorKind turns the kind into display text, which is placed into the
            // shared FormatlabelProductContentNodeControlSensorKind pattern that every sensor Kind
            // label in this file uses.
            labelProductContentNode0ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind));
            // string.Format renders a null Unit as empty text, so an unset unit yields the bare
            // pattern rather than an exception.
            labelProductContentNode0ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // The format string is assembled at run time: a fixed caption, then the pattern that
            // EnumFormat_SensorKind returns for this kind. string.Format receives the limit as {0}
            // and Unit as {1}. A pattern that uses only {0} leaves the unit out, but one that
            // refers to {2} or higher throws FormatException. For example, a pattern "{0:F1}{1}"
            // with AllowedMaximum 12.34 and Unit "V" would give the caption followed by "12.3V".
            labelProductContentNode0ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // If EnumFormat_SensorKind returned null, the concatenation would treat it as empty.
            // The format would then hold no placeholder, and the label would show only the caption
            // with no value.
            labelProductContentNode0ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // The display limits use the same kind-dependent pattern as the allowed limits, so all
            // four limit labels of one sensor share the same number formatting.
            labelProductContentNode0ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            labelProductContentNode0ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
        }

        /// <summary>
        /// Same layout as the ControlSensor1 refresh for node 0, but the assigned colour is the
        /// literal LightCyan, which every ControlSensor2 panel in this file uses.
        /// </summary>
        private void Revise_ProductContentNode0ControlSensor2()
        {
            panelProductContentNode0ControlSensor2.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned ? Color.FromName("LightCyan") : Color.FromName("Transparent");
            labelProductContentNode0ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind));
            labelProductContentNode0ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            // Each argument re-reads Product[Selected_Product] through the full path.
            // Selected_Product has to stay fixed while this method runs, or the labels of one
            // panel would come from different products.
            labelProductContentNode0ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            labelProductContentNode0ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            labelProductContentNode0ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            labelProductContentNode0ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
        }

        /// <summary>
        /// Redraws node 1 and its three sensor panels. The node panel uses the literal LightSkyBlue
        /// when Assigned, whereas nodes 2 and 3 take their colour from class members. The three
        /// sensor calls write separate controls, so their order does not change the result.
        /// </summary>
        private void Revise_ProductContentNode1()
        {
            panelProductContentNode1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            // EnumName_MAC converts the MAC to text, shown after a literal "MAC " pattern. The
            // name label instead uses the shared FormatlabelProductContentNodeName member.
            labelProductContentNode1MAC.Text = string.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.MAC));
            labelProductContentNode1Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Name);
            // The sensor panels are refreshed after the node's own labels, so once this method
            // returns every control belonging to node 1 reflects the current selection.
            Revise_ProductContentNode1ControlSensor0();
            Revise_ProductContentNode1ControlSensor1();
            Revise_ProductContentNode1ControlSensor2();
        }

        /// <summary>
        /// Sensor slot 0 of node 1, coloured with the literal LemonChiffon when assigned, like
        /// every ControlSensor0 panel here. Slots 0, 1 and 2 are therefore told apart by colour
        /// only while they are assigned.
        /// </summary>
        private void Revise_ProductContentNode1ControlSensor0()
        {
            // If Product has no element at Selected_Product, the indexer throws here before any
            // control in this method changes, because the condition is evaluated before the
            // assignment.
            panelProductContentNode1ControlSensor0.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
            labelProductContentNode1ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind));
            labelProductContentNode1ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            // Allowed maximum and minimum are each formatted on their own with no comparison
            // between them, so they are shown exactly as stored, even if the maximum is below the
            // minimum.
            labelProductContentNode1ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
        }

        /// <summary>
        /// Sensor slot 1 of node 1. It is identical in structure to the node 0 version, differing
        /// only in the node it reads and the controls it writes. A change to the sensor layout has
        /// to be repeated in each such method to keep the panels consistent.
        /// </summary>
        private void Revise_ProductContentNode1ControlSensor1()
        {
            panelProductContentNode1ControlSensor1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
            labelProductContentNode1ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind));
            labelProductContentNode1ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            // EnumFormat_SensorKind is called once per limit label with the same kind and the same
            // second argument 0, so all four limit labels of this sensor get an identical pattern.
            labelProductContentNode1ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            labelProductContentNode1ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            labelProductContentNode1ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            labelProductContentNode1ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
        }

        /// <summary>
        /// Sensor slot 2 of node 1, coloured LightCyan when assigned and transparent otherwise.
        /// </summary>
        private void Revise_ProductContentNode1ControlSensor2()
        {
            panelProductContentNode1ControlSensor2.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned ? Color.FromName("LightCyan") : Color.FromName("Transparent");
            labelProductContentNode1ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind));
            labelProductContentNode1ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            // Between the limit labels only the caption and the value change. The Unit argument is
            // the same for all four, and whether it appears depends on the pattern containing {1}.
            labelProductContentNode1ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            labelProductContentNode1ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            labelProductContentNode1ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            labelProductContentNode1ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
        }

        /// <summary>
        /// Redraws node 2 and its three sensor panels. When the node is assigned, its colour is
        /// taken from the member BackColorProductContentNode2 rather than a literal.
        /// </summary>
        private void Revise_ProductContentNode2()
        {
            panelProductContentNode2ControlSensor0.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
            // When Assigned is false the panel becomes Transparent and shows its parent's
            // background. The MAC and name labels below are still rewritten from the stored
            // values.
            panelProductContentNode2.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned ? Color.FromName(BackColorProductContentNode2) : Color.FromName("Transparent");
            labelProductContentNode2MAC.Text = string.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.MAC));
            labelProductContentNode2Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Name);
            // Because the three sensor methods are called here, a caller refreshing node 2 need
            // not call them itself. Calling them again separately only rewrites the same text.
            Revise_ProductContentNode2ControlSensor0();
            Revise_ProductContentNode2ControlSensor1();
            Revise_ProductContentNode2ControlSensor2();
        }

        /// <summary>
        /// Sensor slot 0 of node 2, coloured LemonChiffon when assigned. Its labels use the same
        /// shared Kind and Unit patterns as every other sensor slot.
        /// </summary>
        private void Revise_ProductContentNode2ControlSensor0()
        {
            panelProductContentNode2ControlSensor0.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
            labelProductContentNode2ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind));
            labelProductContentNode2ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
        }

        /// <summary>
        /// Sensor slot 1 of node 2, coloured from BackColorpanelProductContentNodeControlSensor1
        /// like the other ControlSensor1 panels.
        /// </summary>
        private void Revise_ProductContentNode2ControlSensor1()
        {
            panelProductContentNode2ControlSensor1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
            labelProductContentNode2ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind));
            labelProductContentNode2ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
            // Caption, pattern, value and unit are read afresh for each label and nothing is
            // cached, so calling this after the stored limits are edited is enough to show the new
            // values.
            labelProductContentNode2ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
            labelProductContentNode2ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
            labelProductContentNode2ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
            labelProductContentNode2ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
        }

        /// <summary>
        /// Sensor slot 2 of node 2, coloured LightCyan when assigned.
        /// </summary>
        private void Revise_ProductContentNode2ControlSensor2()
        {
            panelProductContentNode2ControlSensor2.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned ? Color.FromName("LightCyan") : Color.FromName("Transparent");
            labelProductContentNode2ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind));
            labelProductContentNode2ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
            labelProductContentNode2ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
            labelProductContentNode2ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
            labelProductContentNode2ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
            // With this label written, the refresh of node 2 started by Revise_ProductContentNode2
            // is complete.
            labelProductContentNode2ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
        }

        /// <summary>
        /// Redraws node 3 the same way as nodes 1 and 2: the colour from the member
        /// BackColorProductContentNode3 when Assigned, then the MAC and name labels, then its three
        /// sensor panels in slot order.
        /// </summary>
        private void Revise_ProductContentNode3()
        {
            panelProductContentNode3.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned ? Color.FromName(BackColorProductContentNode3) : Color.FromName("Transparent");
            // Node 3 uses the same "MAC {0}" literal and shared name pattern as the other nodes,
            // so all node headers read alike.
            labelProductContentNode3MAC.Text = string.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.MAC));
            labelProductContentNode3Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Name);
            // The sensor refreshes run last. If one of them throws, the sensor panels after it
            // keep their previous values while the node header is already updated.
            Revise_ProductContentNode3ControlSensor0();
            Revise_ProductContentNode3ControlSensor1();
            Revise_ProductContentNode3ControlSensor2();
        }
    }
}
