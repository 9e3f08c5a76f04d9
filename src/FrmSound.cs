/*
 * Shows and edits the sound settings of the device in CSysMess.CurDevRow. Loading first sets the
 * switch images for the current language, then RefreshForm either copies the row's DevMess Sound
 * values into eight knobs and four switches, or hides them and shows the permission label. Each
 * knob or switch event writes its new value back into that same Sound object as an sbyte and
 * passes the whole object to FrameBuild.BuildFrame with 27 and false.
 */
using System;
using System.Windows.Forms;
using AppClient.Properties;
using DevOpt;
using WinCtls;

namespace AppClient
{
	/// <summary>
	/// Description of FrmSound.
	/// </summary>
	public partial class FrmSound : BaseForm
	{
		public FrmSound()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();			
			// Clears the "dB" unit the designer set, so the knobs show bare numbers; Places 0
			// keeps them whole.
			this.kob_BassDive.Places=0;
			this.kob_BassDive.Unit="";
			this.kob_Emperor.Places=0;
			this.kob_Emperor.Unit="";
			this.kob_SurRoun.Places=0;
			this.kob_SurRoun.Unit="";
			this.kob_VoiceThickness.Places=0;
			this.kob_VoiceThickness.Unit="";
			this.kob_VoicePotency.Places=0;
			this.kob_VoicePotency.Unit="";
			this.kob_VoiceDental.Places=0;
			this.kob_VoiceDental.Unit="";
			this.kob_BassPotency.Places=0;
			this.kob_BassPotency.Unit="";
			this.kob_SpaceSense.Places=0;
			this.kob_SpaceSense.Unit="";
			
		}
		
		
		void FrmSoundLoad(object sender, EventArgs e)
		{
			SetLanguage();
			RefreshForm();
		}
		public void RefreshForm() {
			// int.Parse throws if the row's "proid" text is not a whole number.
			int proid=int.Parse(CSysMess.CurDevRow["proid"].ToString());
			// Only proid 17 gets the editable controls; any other value shows only the permission
			// message.
			if (proid==17) {
				this.pnl_Sound.Visible=true;
				this.myLable1.Visible=false;
				this.lbl_Yx.Visible=true;
				this.switch_SoundOn.Visible=true;
				// The "as" cast yields null if the row holds no DevMess, and the Sound reads below
				// would then throw.
				DevMess mess=CSysMess.CurDevRow["mess"] as DevMess;
				this.kob_BassDive.Value=mess.Sound.BassDive;
				this.kob_BassPotency.Value=mess.Sound.BassPotency;
				this.kob_Emperor.Value=mess.Sound.Emperor;
				this.kob_SpaceSense.Value=mess.Sound.SpaceSense;
				this.kob_SurRoun.Value=mess.Sound.SurRoun;
				this.kob_VoiceDental.Value=mess.Sound.VoiceDental;
				this.kob_VoicePotency.Value=mess.Sound.VoicePotency;
				this.kob_VoiceThickness.Value=mess.Sound.VoiceThickness;
				
				// Convert.ToBoolean on the stored sbyte turns 0 into off and any nonzero value,
				// such as 1, into on.
				this.switch_BoostOn.Switch=Convert.ToBoolean(mess.Sound.BoostOn);
				this.switch_EmperorOn.Switch=Convert.ToBoolean(mess.Sound.EmperorOn);
				this.switch_SurRounOn.Switch=Convert.ToBoolean(mess.Sound.SurRounOn);
				this.switch_SoundOn.Switch=Convert.ToBoolean(mess.Sound.SoundOn);
				// The panel stays usable only while the master switch is on.
				this.pnl_Sound.Enabled=this.switch_SoundOn.Switch;
			}
			else {
				this.pnl_Sound.Visible=false;
				this.myLable1.Visible=true;
				this.lbl_Yx.Visible=false;
				this.switch_SoundOn.Visible=false;
			}
		}

		
		public void SetLanguage()
		{
			AppCommon.SetText(this);
			// "L001" selects the plain images; any other language code uses the _en variants.
			this.switch_BoostOn.NormalImage=CSysMess.SysLang=="L001"?Resources.switchoff:Resources.switchoff_en;
			this.switch_BoostOn.SwitchImage=CSysMess.SysLang=="L001"?Resources.switchon:Resources.switchon_en;
			this.switch_SoundOn.NormalImage=CSysMess.SysLang=="L001"?Resources.switchoff:Resources.switchoff_en;
			this.switch_SoundOn.SwitchImage=CSysMess.SysLang=="L001"?Resources.switchon:Resources.switchon_en;
			this.switch_EmperorOn.NormalImage=CSysMess.SysLang=="L001"?Resources.switchoff:Resources.switchoff_en;
			this.switch_EmperorOn.SwitchImage=CSysMess.SysLang=="L001"?Resources.switchon:Resources.switchon_en;
			this.switch_SurRounOn.NormalImage=CSysMess.SysLang=="L001"?Resources.switchoff:Resources.switchoff_en;
			this.switch_SurRounOn.SwitchImage=CSysMess.SysLang=="L001"?Resources.switchon:Resources.switchon_en;
		}
		
		void Switch_SoundOnMouseClick(object sender, MouseEventArgs e)
		{
			// Reads the switch state as it stands when the click handler runs and mirrors it onto
			// the panel.
			this.pnl_Sound.Enabled=this.switch_SoundOn.Switch;
			DevMess mess=CSysMess.CurDevRow["mess"] as DevMess;
			// Convert.ToSByte turns the bool into 1 or 0.
			mess.Sound.SoundOn=Convert.ToSByte(this.switch_SoundOn.Switch);
			FrameBuild.BuildFrame(CSysMess.CurDevRow,mess.Sound,27,false);
		}
		
		void switch_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			var mess=CSysMess.CurDevRow["mess"] as DevMess;
			SwitchTest switchtest=sender as SwitchTest;
			// The case is picked by control Name, so a renamed switch matches no case, changes no
			// field, and still sends a frame.
			switch (switchtest.Name) {
				case "switch_EmperorOn":
					mess.Sound.EmperorOn=Convert.ToSByte(this.switch_EmperorOn.Switch);					
					break;
				case "switch_SurRounOn":mess.Sound.SurRounOn=Convert.ToSByte(this.switch_SurRounOn.Switch);
					
					break;
				case "switch_BoostOn":mess.Sound.BoostOn=Convert.ToSByte(this.switch_BoostOn.Switch);
					
					break;
			}
			FrameBuild.BuildFrame(CSysMess.CurDevRow,mess.Sound,27,false);
		}
		
		void Kob_ValueChanged(object sender, EventArgs e)
		{
			var kob=sender as KobText;
			DevMess mess=CSysMess.CurDevRow["mess"] as DevMess;
			switch (kob.Name) {
				case "kob_Emperor":
					// Convert.ToSByte rounds a float to the nearest whole value and throws outside
					// -128..127; with the designer range of -6 to 6 in steps of 1, a value of 3F
					// is stored as 3.
					mess.Sound.Emperor=Convert.ToSByte(this.kob_Emperor.Value);
					break;
				case "kob_SurRoun":
					mess.Sound.SurRoun=Convert.ToSByte(this.kob_SurRoun.Value);					
					break;
				case "kob_VoiceThickness":
					mess.Sound.VoiceThickness=Convert.ToSByte(this.kob_VoiceThickness.Value);
					break;
				case "kob_VoicePotency":
					mess.Sound.VoicePotency=Convert.ToSByte(this.kob_VoicePotency.Value);
					break;
				case "kob_BassDive":
					mess.Sound.BassDive=Convert.ToSByte(this.kob_BassDive.Value);
					break;
				case "kob_VoiceDental":
					mess.Sound.VoiceDental=Convert.ToSByte(this.kob_VoiceDental.Value);
					break;
				case "kob_BassPotency":
					mess.Sound.BassPotency=Convert.ToSByte(this.kob_BassPotency.Value);
					break;
				case "kob_SpaceSense":
					mess.Sound.SpaceSense=Convert.ToSByte(this.kob_SpaceSense.Value);					
					break;
			}
			// Every knob change sends a frame with the full Sound object, not only the field that
			// changed.
			FrameBuild.BuildFrame(CSysMess.CurDevRow,mess.Sound,27,false);
		}		
	}
}
