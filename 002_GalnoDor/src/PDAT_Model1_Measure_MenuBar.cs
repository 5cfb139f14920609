/*
 * Builds the main menu bar and its items at the current scale. Each Creat_ method disposes any
 * earlier object in its field, makes a new one with a font of 9 points times MagnifFontSize, sets
 * its text and wires its Click or SelectedIndexChanged handler. Creat_menuStripPDAT_M1Main then
 * adds the combo box and the items in a fixed order, docks the strip at the top and adds it to the
 * form. The COM-port name item and the combo box share one slot: clicking the name hides it and
 * shows the combo box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    // PDAT_Model1_MeasureのMeasure画面表示からDeviceが操作状態になるまでの処理を記した部分クラスファイル
    public partial class PDAT_Model1_Measure : Form
    {
        // Creat_menuStripPDAT_M1Main() : menuStripPDAT_M1Mainを生成
        private void Creat_menuStripPDAT_M1Main()
        {
            // An earlier strip is disposed before the new one replaces it, so calling this method
            // again does not leave two strips on the form.
            if (menuStripPDAT_M1Main != null)
                menuStripPDAT_M1Main.Dispose();
            //　MenuStrip
            menuStripPDAT_M1Main = new MenuStrip();
            // At a MagnifFontSize of 1.451, the menu font is 9 × 1.451 ≈ 13.06 points.
            menuStripPDAT_M1Main.Font
                = new Font(BasicFontName, (9 * MagnifFontSize));

            // As MdiWindowListItem, the COM-port name item is where WinForms lists MDI child
            // windows if this form hosts any.
            menuStripPDAT_M1Main.MdiWindowListItem = toolStripMenuItemComPortName;
            //MenuStripに、コンボボックスを追加
            menuStripPDAT_M1Main.Items.Add(toolStripComboBoxComPortSelect);

            // menuStripにToolStripMenuItemを追加
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemComPortName);
            // Items are added from whatever objects the fields hold right now, so the Creat_
            // methods for the combo box and items have to run before this method; a later Creat_
            // call puts a new object in its field that is not on this strip.
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemRegistration);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemMeasurement);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemProductChoice);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemParameter);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemCalibration);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemNewNetworkCreation);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemLotNumber);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemSelectNode);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemSelectSensor);
            menuStripPDAT_M1Main.Items.Add(toolStripMenuItemADCCoefSet);


            menuStripPDAT_M1Main.Location = new Point(0, 0);
            menuStripPDAT_M1Main.Name = "menuStripPDAT_M1Main";
            // The size scales a 1270×30 base: with factors 1.493 and 1.409 it becomes 1896×42,
            // because the casts truncate. Dock = Top below then places the strip along the top
            // edge.
            menuStripPDAT_M1Main.Size
                = new Size((Int32)(1270 * MagnifXMainWindow),
                    (Int32)(30 * MagnifYMainWindow));

            menuStripPDAT_M1Main.BackColor = Color.FromName("LightGray");

            menuStripPDAT_M1Main.TabIndex = 1;
            menuStripPDAT_M1Main.Text = "menuStrip1";

            // メニューバーのドック（配置）
            menuStripPDAT_M1Main.Dock = DockStyle.Top;

            // The strip appears only once it is in the form's Controls collection.
            this.Controls.Add(menuStripPDAT_M1Main);
        }

        // Creat_toolStripComboBoxComPortSelect() : 
        private void Creat_toolStripComboBoxComPortSelect()
        {
            if (toolStripComboBoxComPortSelect != null)
                toolStripComboBoxComPortSelect.Dispose();

            toolStripComboBoxComPortSelect = new ToolStripComboBox();
            toolStripComboBoxComPortSelect.Font
               = new Font(BasicFontName, (9 * MagnifFontSize));

            // The combo box starts hidden and becomes visible only through
            // toolStripMenuItemComPortName_Click.
            toolStripComboBoxComPortSelect.Visible = false;
            toolStripComboBoxComPortSelect.SelectedIndexChanged +=
                new EventHandler(toolStripComboBoxComPortSelect_SelectedIndexChanged);
        }

        // Creat_toolStripMenuItemComPortName() : 
        private void Creat_toolStripMenuItemComPortName()
        {
            if (toolStripMenuItemComPortName != null)
                toolStripMenuItemComPortName.Dispose();

            toolStripMenuItemComPortName = new ToolStripMenuItem();
            toolStripMenuItemComPortName.Font
               = new Font(BasicFontName, (9 * MagnifFontSize));

            toolStripMenuItemComPortName.Text = NametoolStripMenuItemComPortName;
            toolStripMenuItemComPortName.Click +=
                new EventHandler(toolStripMenuItemComPortName_Click);
        }

        // toolStripMenuItemComPortName_Click() : 
        private void toolStripMenuItemComPortName_Click(object sender, EventArgs e)
        {
            // Swaps the shared slot: the combo box is enabled and shown, and the name item is
            // hidden so that only one of the two is visible.
            toolStripComboBoxComPortSelect.Enabled = true;
            toolStripComboBoxComPortSelect.Visible = true;
            toolStripMenuItemComPortName.Visible = false;
        }

        // Creat_toolStripMenuItemRegistration() : 
        private void Creat_toolStripMenuItemRegistration()
        {
            // Each Click += runs on a brand-new item, so handlers do not pile up when a Creat_
            // method is called repeatedly.
            if (toolStripMenuItemRegistration != null)
                toolStripMenuItemRegistration.Dispose();

            toolStripMenuItemRegistration = new ToolStripMenuItem();
            toolStripMenuItemRegistration.Font
               = new Font(BasicFontName, (9 * MagnifFontSize));

            toolStripMenuItemRegistration.Text = NametoolStripMenuItemRegistration;
            toolStripMenuItemRegistration.Click +=
                new EventHandler(toolStripMenuItemRegistration_Click);
        }

        // Creat_toolStripMenuItemMeasurement() : 
        private void Creat_toolStripMenuItemMeasurement()
        {
            if (toolStripMenuItemMeasurement != null)
                toolStripMenuItemMeasurement.Dispose();

            toolStripMenuItemMeasurement = new ToolStripMenuItem();
            toolStripMenuItemMeasurement.Font
              = new Font(BasicFontName, (9 * MagnifFontSize));

            toolStripMenuItemMeasurement.Text = NametoolStripMenuItemMeasurement;
            toolStripMenuItemMeasurement.Click +=
                new EventHandler(toolStripMenuItemMeasurement_Click);
        }

        // Creat_toolStripMenuItemProductChoice() : 
        private void Creat_toolStripMenuItemProductChoice()
        {
            if (toolStripMenuItemProductChoice != null)
                toolStripMenuItemProductChoice.Dispose();

            toolStripMenuItemProductChoice = new ToolStripMenuItem();
            toolStripMenuItemProductChoice.Font
              = new Font(BasicFontName, (9 * MagnifFontSize));

            toolStripMenuItemProductChoice.Text = NametoolStripMenuItemProductChoice;
            toolStripMenuItemProductChoice.Click +=
                new EventHandler(toolStripMenuItemProductChoice_Click);
        }

        // Creat_toolStripMenuItemParameter() : 
        private void Creat_toolStripMenuItemParameter()
        {
            if (toolStripMenuItemParameter != null)
                toolStripMenuItemParameter.Dispose();

            toolStripMenuItemParameter = new ToolStripMenuItem();
            toolStripMenuItemParameter.Font
              = new Font(BasicFontName, (9 * MagnifFontSize));

            toolStripMenuItemParameter.Text = NametoolStripMenuItemParameter;
            toolStripMenuItemParameter.Click +=
                new EventHandler(toolStripMenuItemParameter_Click);
        }

        // Creat_toolStripMenuItemCalibration() : 
        private void Creat_toolStripMenuItemCalibration()
        {
            if (toolStripMenuItemCalibration != null)
                toolStripMenuItemCalibration.Dispose();

            toolStripMenuItemCalibration = new ToolStripMenuItem();
            toolStripMenuItemCalibration.Font
              = new Font(BasicFontName, (9 * MagnifFontSize));

            toolStripMenuItemCalibration.Text = NametoolStripMenuItemCalibration;
            toolStripMenuItemCalibration.Click +=
                new EventHandler(toolStripMenuItemCalibration_Click);
        }

        // Creat_toolStripMenuItemNewNetworkCreation() : 
        private void Creat_toolStripMenuItemNewNetworkCreation()
        {
            if (toolStripMenuItemNewNetworkCreation != null)
                toolStripMenuItemNewNetworkCreation.Dispose();

            toolStripMenuItemNewNetworkCreation = new ToolStripMenuItem();
            toolStripMenuItemNewNetworkCreation.Font
              = new Font(BasicFontName, (9 * MagnifFontSize));

            toolStripMenuItemNewNetworkCreation.Text = NametoolStripMenuItemNewNetworkCreation;
            toolStripMenuItemNewNetworkCreation.Click +=
                new EventHandler(toolStripMenuItemNewNetworkCreation_Click);
            // This item gets its handler but is created hidden, so it stays off the menu until its
            // Visible is set to true.
            toolStripMenuItemNewNetworkCreation.Visible = false;
        }

        // Creat_toolStripMenuItemLotNumber() : 
        private void Creat_toolStripMenuItemLotNumber()
        {
            if (toolStripMenuItemLotNumber != null)
                toolStripMenuItemLotNumber.Dispose();

            toolStripMenuItemLotNumber = new ToolStripMenuItem();
            toolStripMenuItemLotNumber.Font
                = new Font(BasicFontName, (9 * MagnifFontSize));

            // Unlike the other items, its text is a fixed literal rather than a Name... field, so
            // changing those text fields does not affect it.
            toolStripMenuItemLotNumber.Text = "ロット番号";
            toolStripMenuItemLotNumber.Click +=
                new EventHandler(toolStripMenuItemLotNumber_Click);
        }
    }
}
