/*
 * Tears down the voice-register screen of the form and then closes the USB connection. Each
 * control is disposed only when its field is non-null, so the method can run whether or not those
 * controls were ever created. The panel itself is disposed after every other control listed, and
 * the connection is closed last, on every call.
 */
namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter:System.Windows.Forms.Form
	{
		/// <summary>
		/// The fields keep pointing at the disposed controls after this runs, so a non-null test
		/// alone does not show whether a control is still live.
		/// </summary>
		private void Dispose_panelVoiceRegister()
		{
			// Preset message rows come first: ten radio buttons (0 to 9), then their ten labels,
			// then their ten text boxes.
			if( radioButtonPresetMessage0 != null )
			{
				radioButtonPresetMessage0.Dispose();
			}
			if( radioButtonPresetMessage1 != null )
			{
				radioButtonPresetMessage1.Dispose();
			}
			if( radioButtonPresetMessage2 != null )
			{
				radioButtonPresetMessage2.Dispose();
			}
			if( radioButtonPresetMessage3 != null )
			{
				radioButtonPresetMessage3.Dispose();
			}
			if( radioButtonPresetMessage4 != null )
			{
				radioButtonPresetMessage4.Dispose();
			}
			if( radioButtonPresetMessage5 != null )
			{
				radioButtonPresetMessage5.Dispose();
			}
			if( radioButtonPresetMessage6 != null )
			{
				radioButtonPresetMessage6.Dispose();
			}
			if( radioButtonPresetMessage7 != null )
			{
				radioButtonPresetMessage7.Dispose();
			}
			if( radioButtonPresetMessage8 != null )
			{
				radioButtonPresetMessage8.Dispose();
			}
			if( radioButtonPresetMessage9 != null )
			{
				radioButtonPresetMessage9.Dispose();
			}

			if( labelPresetMessage0 != null )
			{
				labelPresetMessage0.Dispose();
			}
			if( labelPresetMessage1 != null )
			{
				labelPresetMessage1.Dispose();
			}
			if( labelPresetMessage2 != null )
			{
				labelPresetMessage2.Dispose();
			}
			if( labelPresetMessage3 != null )
			{
				labelPresetMessage3.Dispose();
			}
			if( labelPresetMessage4 != null )
			{
				labelPresetMessage4.Dispose();
			}
			if( labelPresetMessage5 != null )
			{
				labelPresetMessage5.Dispose();
			}
			if( labelPresetMessage6 != null )
			{
				labelPresetMessage6.Dispose();
			}
			if( labelPresetMessage7 != null )
			{
				labelPresetMessage7.Dispose();
			}
			if( labelPresetMessage8 != null )
			{
				labelPresetMessage8.Dispose();
			}
			if( labelPresetMessage9 != null )
			{
				labelPresetMessage9.Dispose();
			}

			if( textBoxPresetMessage0 != null )
			{
				textBoxPresetMessage0.Dispose();
			}
			if( textBoxPresetMessage1 != null )
			{
				textBoxPresetMessage1.Dispose();
			}
			if( textBoxPresetMessage2 != null )
			{
				textBoxPresetMessage2.Dispose();
			}
			if( textBoxPresetMessage3 != null )
			{
				textBoxPresetMessage3.Dispose();
			}
			if( textBoxPresetMessage4 != null )
			{
				textBoxPresetMessage4.Dispose();
			}
			if( textBoxPresetMessage5 != null )
			{
				textBoxPresetMessage5.Dispose();
			}
			if( textBoxPresetMessage6 != null )
			{
				textBoxPresetMessage6.Dispose();
			}
			if( textBoxPresetMessage7 != null )
			{
				textBoxPresetMessage7.Dispose();
			}
			if( textBoxPresetMessage8 != null )
			{
				textBoxPresetMessage8.Dispose();
			}
			if( textBoxPresetMessage9 != null )
			{
				textBoxPresetMessage9.Dispose();
			}

			// User-defined message rows follow: five radio buttons (0 to 4), then their five
			// labels and five text boxes.
			if( radioButtonUserDefineMessage0 != null )
			{
				radioButtonUserDefineMessage0.Dispose();
			}
			if( radioButtonUserDefineMessage1 != null )
			{
				radioButtonUserDefineMessage1.Dispose();
			}
			if( radioButtonUserDefineMessage2 != null )
			{
				radioButtonUserDefineMessage2.Dispose();
			}
			if( radioButtonUserDefineMessage3 != null )
			{
				radioButtonUserDefineMessage3.Dispose();
			}
			if( radioButtonUserDefineMessage4 != null )
			{
				radioButtonUserDefineMessage4.Dispose();
			}

			if( labelUserDefineMessage0 != null )
			{
				labelUserDefineMessage0.Dispose();
			}
			if( labelUserDefineMessage1 != null )
			{
				labelUserDefineMessage1.Dispose();
			}
			if( labelUserDefineMessage2 != null )
			{
				labelUserDefineMessage2.Dispose();
			}
			if( labelUserDefineMessage3 != null )
			{
				labelUserDefineMessage3.Dispose();
			}
			if( labelUserDefineMessage4 != null )
			{
				labelUserDefineMessage4.Dispose();
			}

			if( textBoxUserDefineMessage0 != null )
			{
				textBoxUserDefineMessage0.Dispose();
			}
			if( textBoxUserDefineMessage1 != null )
			{
				textBoxUserDefineMessage1.Dispose();
			}
			if( textBoxUserDefineMessage2 != null )
			{
				textBoxUserDefineMessage2.Dispose();
			}
			if( textBoxUserDefineMessage3 != null )
			{
				textBoxUserDefineMessage3.Dispose();
			}
			if( textBoxUserDefineMessage4 != null )
			{
				textBoxUserDefineMessage4.Dispose();
			}

			// Remote selection, the send, baud-rate, default-message, save and load buttons, and
			// the title label are disposed before the panel.
			if( labelMessageRemoteSelect != null )
			{
				labelMessageRemoteSelect.Dispose();
			}
			if( comboBoxMessageRemoteSelect != null )
			{
				comboBoxMessageRemoteSelect.Dispose();
			}
			if( buttonVoiceMessageSend != null )
			{
				buttonVoiceMessageSend.Dispose();
			}
			if( buttonVoiceAutoBaudRateSet != null )
			{
				buttonVoiceAutoBaudRateSet.Dispose();
			}
			if( groupBoxVoiceRemoteSelect != null )
			{
				groupBoxVoiceRemoteSelect.Dispose();
			}
			if( radiobuttonActualRemote != null )
			{
				radiobuttonActualRemote.Dispose();
			}
			if( radiobuttonVirtualRemote != null )
			{
				radiobuttonVirtualRemote.Dispose();
			}
			if( buttonVoiceDefaitMessageSet != null )
			{
				buttonVoiceDefaitMessageSet.Dispose();
			}
			if( buttonVoiceMessageSave != null )
			{
				buttonVoiceMessageSave.Dispose();
			}
			if( buttonVoiceMessageLoad != null )
			{
				buttonVoiceMessageLoad.Dispose();
			}
			if( labelVoiceRegister != null )
			{
				labelVoiceRegister.Dispose();
			}
			// The panel goes last among the controls, after everything listed above it.
			if( panelVoiceRegister != null )
			{
				panelVoiceRegister.Dispose();
			}

			// Runs after all controls are gone, and runs even if none of them existed.
			Close_USBConnection();
		}


	}
}
