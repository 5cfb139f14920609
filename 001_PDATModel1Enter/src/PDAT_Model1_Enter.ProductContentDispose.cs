/*
 * Tears down the production-information display area by disposing its controls one by one. The
 * four product summary labels go first. Then, for each of the four nodes, it disposes the node
 * panel, its MAC and name labels, its three sensor sub-panels and the per-sensor kind, unit and
 * limit labels listed for that node. The outer panel goes last. Each field is checked for null, so
 * the method can run before the area was ever built. Fields are not cleared afterwards, so they
 * keep referring to disposed controls until the creation code assigns new ones.
 * Dispose_panelProductCreation calls it as one step of clearing the production screen.
 */
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    /// <summary>
    /// 本クラスは、画面コントロールの配置と参照を行う関数群です。
    ///   (1)生産情報
    /// </summary>
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// (1)生産情報：生産情報の表示領域を画面から消去する。
        /// </summary>
        private void Dispose_panelProductContent()
        {
            // The null check only skips a field that was never assigned. It does not detect a
            // control that was already disposed, so a second run of this method reaches the same
            // objects again.
            if (labelProductContentProductName != null) labelProductContentProductName.Dispose();
            // The product name, production category, method and sampling labels do not depend on
            // any node, so the order among these four lines has no effect.
            if (labelProductContentProductionCatagory != null) labelProductContentProductionCatagory.Dispose();
            if (labelProductContentMethod != null) labelProductContentMethod.Dispose();
            if (labelProductContentSampling != null) labelProductContentSampling.Dispose();

            // Disposing a WinForms control removes it from its parent's Controls collection and
            // also disposes the controls it contains. Any node label placed inside this panel may
            // therefore already be disposed when the following lines reach it. The explicit calls
            // still cover each label field one by one, wherever it was added.
            if (panelProductContentNode0 != null) panelProductContentNode0.Dispose();
            // The MAC and name labels identify the node and are disposed right after its panel,
            // before that node's sensor controls.
            if (labelProductContentNode0MAC != null) labelProductContentNode0MAC.Dispose();
            if (labelProductContentNode0Name != null) labelProductContentNode0Name.Dispose();
            // Each node has three sensor sub-panels, numbered 0 to 2, and they are disposed before
            // the labels that describe those sensors.
            if (panelProductContentNode0ControlSensor0 != null) panelProductContentNode0ControlSensor0.Dispose();
            if (panelProductContentNode0ControlSensor1 != null) panelProductContentNode0ControlSensor1.Dispose();
            if (panelProductContentNode0ControlSensor2 != null) panelProductContentNode0ControlSensor2.Dispose();
            // Labels for one sensor come in groups: kind, unit, allowed maximum and minimum, then
            // display maximum and minimum. For node 0 the groups are disposed for sensor 0, then
            // 1, then 2.
            if (labelProductContentNode0ControlSensor0Kind != null) labelProductContentNode0ControlSensor0Kind.Dispose();
            if (labelProductContentNode0ControlSensor0Unit != null) labelProductContentNode0ControlSensor0Unit.Dispose();
            if (labelProductContentNode0ControlSensor0AllowedMaximum != null) labelProductContentNode0ControlSensor0AllowedMaximum.Dispose();
            if (labelProductContentNode0ControlSensor0AllowedMinimum != null) labelProductContentNode0ControlSensor0AllowedMinimum.Dispose();
            if (labelProductContentNode0ControlSensor0DisplayMaximum != null) labelProductContentNode0ControlSensor0DisplayMaximum.Dispose();
            if (labelProductContentNode0ControlSensor0DisplayMinimum != null) labelProductContentNode0ControlSensor0DisplayMinimum.Dispose();
            if (labelProductContentNode0ControlSensor1Kind != null) labelProductContentNode0ControlSensor1Kind.Dispose();
            if (labelProductContentNode0ControlSensor1Unit != null) labelProductContentNode0ControlSensor1Unit.Dispose();
            if (labelProductContentNode0ControlSensor1AllowedMaximum != null) labelProductContentNode0ControlSensor1AllowedMaximum.Dispose();
            if (labelProductContentNode0ControlSensor1AllowedMinimum != null) labelProductContentNode0ControlSensor1AllowedMinimum.Dispose();
            if (labelProductContentNode0ControlSensor1DisplayMaximum != null) labelProductContentNode0ControlSensor1DisplayMaximum.Dispose();
            if (labelProductContentNode0ControlSensor1DisplayMinimum != null) labelProductContentNode0ControlSensor1DisplayMinimum.Dispose();
            if (labelProductContentNode0ControlSensor2Kind != null) labelProductContentNode0ControlSensor2Kind.Dispose();
            if (labelProductContentNode0ControlSensor2Unit != null) labelProductContentNode0ControlSensor2Unit.Dispose();
            if (labelProductContentNode0ControlSensor2AllowedMaximum != null) labelProductContentNode0ControlSensor2AllowedMaximum.Dispose();
            if (labelProductContentNode0ControlSensor2AllowedMinimum != null) labelProductContentNode0ControlSensor2AllowedMinimum.Dispose();
            if (labelProductContentNode0ControlSensor2DisplayMaximum != null) labelProductContentNode0ControlSensor2DisplayMaximum.Dispose();
            if (labelProductContentNode0ControlSensor2DisplayMinimum != null) labelProductContentNode0ControlSensor2DisplayMinimum.Dispose();
            
            // Node 1 is handled in the same sequence as node 0: its panel, then the MAC and name
            // labels, then the sensor sub-panels and their labels.
            if (panelProductContentNode1 != null) panelProductContentNode1.Dispose();
            if (labelProductContentNode1MAC != null) labelProductContentNode1MAC.Dispose();
            if (labelProductContentNode1Name != null) labelProductContentNode1Name.Dispose();
            if (panelProductContentNode1ControlSensor0 != null) panelProductContentNode1ControlSensor0.Dispose();
            if (panelProductContentNode1ControlSensor1 != null) panelProductContentNode1ControlSensor1.Dispose();
            if (panelProductContentNode1ControlSensor2 != null) panelProductContentNode1ControlSensor2.Dispose();
            // Inside a node the label order does not matter, because each line touches only its
            // own field.
            if (labelProductContentNode1ControlSensor0Kind != null) labelProductContentNode1ControlSensor0Kind.Dispose();
            if (labelProductContentNode1ControlSensor0Unit != null) labelProductContentNode1ControlSensor0Unit.Dispose();
            if (labelProductContentNode1ControlSensor0AllowedMaximum != null) labelProductContentNode1ControlSensor0AllowedMaximum.Dispose();
            if (labelProductContentNode1ControlSensor0AllowedMinimum != null) labelProductContentNode1ControlSensor0AllowedMinimum.Dispose();
            if (labelProductContentNode1ControlSensor0DisplayMaximum != null) labelProductContentNode1ControlSensor0DisplayMaximum.Dispose();
            if (labelProductContentNode1ControlSensor0DisplayMinimum != null) labelProductContentNode1ControlSensor0DisplayMinimum.Dispose();
            if (labelProductContentNode1ControlSensor1Kind != null) labelProductContentNode1ControlSensor1Kind.Dispose();
            if (labelProductContentNode1ControlSensor1Unit != null) labelProductContentNode1ControlSensor1Unit.Dispose();
            if (labelProductContentNode1ControlSensor1AllowedMaximum != null) labelProductContentNode1ControlSensor1AllowedMaximum.Dispose();
            if (labelProductContentNode1ControlSensor1AllowedMinimum != null) labelProductContentNode1ControlSensor1AllowedMinimum.Dispose();
            if (labelProductContentNode1ControlSensor1DisplayMaximum != null) labelProductContentNode1ControlSensor1DisplayMaximum.Dispose();
            if (labelProductContentNode1ControlSensor1DisplayMinimum != null) labelProductContentNode1ControlSensor1DisplayMinimum.Dispose();
            if (labelProductContentNode1ControlSensor2Kind != null) labelProductContentNode1ControlSensor2Kind.Dispose();
            if (labelProductContentNode1ControlSensor2Unit != null) labelProductContentNode1ControlSensor2Unit.Dispose();
            if (labelProductContentNode1ControlSensor2AllowedMaximum != null) labelProductContentNode1ControlSensor2AllowedMaximum.Dispose();
            if (labelProductContentNode1ControlSensor2AllowedMinimum != null) labelProductContentNode1ControlSensor2AllowedMinimum.Dispose();

            // Node 2 repeats the node pattern. Nothing here enumerates controls automatically, so
            // adding a node or a sensor means adding a matching block of lines by hand.
            if (panelProductContentNode2 != null) panelProductContentNode2.Dispose();
            if (labelProductContentNode2MAC != null) labelProductContentNode2MAC.Dispose();
            if (labelProductContentNode2Name != null) labelProductContentNode2Name.Dispose();
            if (panelProductContentNode2ControlSensor0 != null) panelProductContentNode2ControlSensor0.Dispose();
            if (panelProductContentNode2ControlSensor1 != null) panelProductContentNode2ControlSensor1.Dispose();
            if (panelProductContentNode2ControlSensor2 != null) panelProductContentNode2ControlSensor2.Dispose();
            if (labelProductContentNode2ControlSensor0Kind != null) labelProductContentNode2ControlSensor0Kind.Dispose();
            if (labelProductContentNode2ControlSensor0Unit != null) labelProductContentNode2ControlSensor0Unit.Dispose();
            if (labelProductContentNode2ControlSensor0AllowedMaximum != null) labelProductContentNode2ControlSensor0AllowedMaximum.Dispose();
            if (labelProductContentNode2ControlSensor0AllowedMinimum != null) labelProductContentNode2ControlSensor0AllowedMinimum.Dispose();
            if (labelProductContentNode2ControlSensor0DisplayMaximum != null) labelProductContentNode2ControlSensor0DisplayMaximum.Dispose();
            if (labelProductContentNode2ControlSensor0DisplayMinimum != null) labelProductContentNode2ControlSensor0DisplayMinimum.Dispose();
            if (labelProductContentNode2ControlSensor1Kind != null) labelProductContentNode2ControlSensor1Kind.Dispose();
            if (labelProductContentNode2ControlSensor1Unit != null) labelProductContentNode2ControlSensor1Unit.Dispose();
            if (labelProductContentNode2ControlSensor1AllowedMaximum != null) labelProductContentNode2ControlSensor1AllowedMaximum.Dispose();
            if (labelProductContentNode2ControlSensor1AllowedMinimum != null) labelProductContentNode2ControlSensor1AllowedMinimum.Dispose();
            if (labelProductContentNode2ControlSensor1DisplayMaximum != null) labelProductContentNode2ControlSensor1DisplayMaximum.Dispose();
            if (labelProductContentNode2ControlSensor1DisplayMinimum != null) labelProductContentNode2ControlSensor1DisplayMinimum.Dispose();
            if (labelProductContentNode2ControlSensor2Kind != null) labelProductContentNode2ControlSensor2Kind.Dispose();
            if (labelProductContentNode2ControlSensor2Unit != null) labelProductContentNode2ControlSensor2Unit.Dispose();
            if (labelProductContentNode2ControlSensor2AllowedMaximum != null) labelProductContentNode2ControlSensor2AllowedMaximum.Dispose();
            if (labelProductContentNode2ControlSensor2AllowedMinimum != null) labelProductContentNode2ControlSensor2AllowedMinimum.Dispose();
            if (labelProductContentNode2ControlSensor2DisplayMaximum != null) labelProductContentNode2ControlSensor2DisplayMaximum.Dispose();
            if (labelProductContentNode2ControlSensor2DisplayMinimum != null) labelProductContentNode2ControlSensor2DisplayMinimum.Dispose();

            // Node 3 is the last node handled. Node indices run 0 to 3 and sensor indices 0 to 2
            // throughout this method.
            if (panelProductContentNode3 != null) panelProductContentNode3.Dispose();
            if (labelProductContentNode3MAC != null) labelProductContentNode3MAC.Dispose();
            if (labelProductContentNode3Name != null) labelProductContentNode3Name.Dispose();
            if (panelProductContentNode3ControlSensor0 != null) panelProductContentNode3ControlSensor0.Dispose();
            if (panelProductContentNode3ControlSensor1 != null) panelProductContentNode3ControlSensor1.Dispose();
            if (panelProductContentNode3ControlSensor2 != null) panelProductContentNode3ControlSensor2.Dispose();
            if (labelProductContentNode3ControlSensor0Kind != null) labelProductContentNode3ControlSensor0Kind.Dispose();
            if (labelProductContentNode3ControlSensor0Unit != null) labelProductContentNode3ControlSensor0Unit.Dispose();
            if (labelProductContentNode3ControlSensor0AllowedMaximum != null) labelProductContentNode3ControlSensor0AllowedMaximum.Dispose();
            if (labelProductContentNode3ControlSensor0AllowedMinimum != null) labelProductContentNode3ControlSensor0AllowedMinimum.Dispose();
            if (labelProductContentNode3ControlSensor0DisplayMaximum != null) labelProductContentNode3ControlSensor0DisplayMaximum.Dispose();
            if (labelProductContentNode3ControlSensor0DisplayMinimum != null) labelProductContentNode3ControlSensor0DisplayMinimum.Dispose();
            if (labelProductContentNode3ControlSensor1Kind != null) labelProductContentNode3ControlSensor1Kind.Dispose();
            if (labelProductContentNode3ControlSensor1Unit != null) labelProductContentNode3ControlSensor1Unit.Dispose();
            if (labelProductContentNode3ControlSensor1AllowedMaximum != null) labelProductContentNode3ControlSensor1AllowedMaximum.Dispose();
            if (labelProductContentNode3ControlSensor1AllowedMinimum != null) labelProductContentNode3ControlSensor1AllowedMinimum.Dispose();
            if (labelProductContentNode3ControlSensor1DisplayMaximum != null) labelProductContentNode3ControlSensor1DisplayMaximum.Dispose();
            if (labelProductContentNode3ControlSensor1DisplayMinimum != null) labelProductContentNode3ControlSensor1DisplayMinimum.Dispose();
            if (labelProductContentNode3ControlSensor2Kind != null) labelProductContentNode3ControlSensor2Kind.Dispose();
            if (labelProductContentNode3ControlSensor2Unit != null) labelProductContentNode3ControlSensor2Unit.Dispose();
            if (labelProductContentNode3ControlSensor2AllowedMaximum != null) labelProductContentNode3ControlSensor2AllowedMaximum.Dispose();
            if (labelProductContentNode3ControlSensor2AllowedMinimum != null) labelProductContentNode3ControlSensor2AllowedMinimum.Dispose();
            if (labelProductContentNode3ControlSensor2DisplayMaximum != null) labelProductContentNode3ControlSensor2DisplayMaximum.Dispose();
            if (labelProductContentNode3ControlSensor2DisplayMinimum != null) labelProductContentNode3ControlSensor2DisplayMinimum.Dispose();

            // The outer container goes last, after every node and label above. Disposing it
            // removes it from its parent, and any child still attached to it is disposed along
            // with it.
            if (panelProductContent != null) panelProductContent.Dispose();
        }
    }
}
