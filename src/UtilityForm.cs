/*
 * Provides the utilities panel for the sampler reached through the Alsg object passed to the
 * constructor: a priority sample run, syringe and valve cleaning, tower reference moves, a syringe
 * exchange and the usage counters. ValueChanged handlers copy each NumericUpDown and tray
 * selection into the public m* fields, and UpdateForm copies those fields and the device limits
 * back into the controls. The run, clean and tower buttons check the connection, queue work on
 * clsAlsg and then block on a modal RunForm. After the run and clean buttons return, the reported
 * plunger strokes and injections are added to the counters in clsAlsg.Parameters and redrawn.
 * State is shared through clsAlsg.Parameters and the m* fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using ALSG_IF ;
using ALSG_DEF;
using System.Collections.Generic;

namespace ALSG_Control
{
	/// <summary>
	/// Summary description for UtilityForm.
	/// </summary>
	public class UtilityForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Device interface shared with the caller; every parameter read, command and counter
		/// update on this form goes through it, so it must be set before any control event fires.
		/// </summary>
		public ALSG_IF.Alsg clsAlsg ;
		/// <summary>
		/// Created once and kept hidden, then reused as a modal dialog whenever
		/// ExecuteAllMethodCommands fails.
		/// </summary>
		public ErrorForm clsError ;
		public RunForm clsRun;
		public Thread hThread ;

		/// <summary>
		/// Zero-based method index; nupMethod shows it plus one, so its 1..10 range maps to 0..9.
		/// </summary>
		public int mMethod ;
		/// <summary>
		/// One-based vial number, clamped to the selected tray's capacity by UpdateRunVialColumn.
		/// </summary>
		public int mVial = 1 ;
		/// <summary>
		/// Index into cmbTray: 0 to 3 are the trays and 4 is the "Wash" entry.
		/// </summary>
		public int mTray ;
		/// <summary>
		/// Wash counts start at 1 to match each control's Minimum of 1, because NumericUpDown.Value
		/// throws when assigned a value outside Minimum..Maximum.
		/// </summary>
		public int mSolvent1_SC = 1;
		public int mSolvent2_SC = 1 ;
		public int mSolvent3_SC = 1 ;
		public int mSamples = 1 ;
		public int mISTD = 1 ;
		public int mSolvent1_VC = 1;
		public int mSolvent2_VC = 1 ;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btnRun;
		private System.Windows.Forms.Button btnSolvent1;
		private System.Windows.Forms.Button btnSolvent2;
		private System.Windows.Forms.Button btnSolvent3;
		private System.Windows.Forms.Button btnSample;
		private System.Windows.Forms.Button btnISTD;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtPlungerStrokes;
		private System.Windows.Forms.TextBox txtInjs1;
		private System.Windows.Forms.TextBox txtInjs2;
		private System.Windows.Forms.TextBox txtInjs3;
		private System.Windows.Forms.TextBox txtInjs4;
		private System.Windows.Forms.Button btnCounterReset;
		private System.Windows.Forms.Label lblValveClean;
		private System.Windows.Forms.Label lblSolvent1_VC;
		private System.Windows.Forms.Label lblSolvent2_VC;
		private System.Windows.Forms.Button btnValveClean1;
		private System.Windows.Forms.Button btnValveClean2;
		private System.Windows.Forms.NumericUpDown nupSolvent1_SC;
		private System.Windows.Forms.NumericUpDown nupSolvent2_SC;
		private System.Windows.Forms.NumericUpDown nupSolvent3_SC;
		private System.Windows.Forms.NumericUpDown nupSample_SC;
		private System.Windows.Forms.NumericUpDown nupISTD_SC;
		private System.Windows.Forms.NumericUpDown nupSolvent1_VC;
		private System.Windows.Forms.NumericUpDown nupSolvent2_VC;
		private System.Windows.Forms.NumericUpDown nupMethod;
		private System.Windows.Forms.NumericUpDown nupVial;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label lblValveWashes;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button butTowerLeft;
		private System.Windows.Forms.Button butTowerRight;
		private System.Windows.Forms.Button butSyringeExchange;
		private System.Windows.Forms.ComboBox cmbTray;
	
	
	
		public UtilityForm( Alsg Alsg )
		{
			// The fifth entry, "Wash", sits at index 4, and btnRun_Click treats that index as a
			// special tray.
			string [] pTrays =  new string [] { "1", "2", "3", "4", "Wash"} ;

			// Assigned before InitializeComponent and before the SelectedIndex assignment below,
			// because that assignment raises SelectedIndexChanged, which reads clsAlsg.Parameters.
			clsAlsg = Alsg;

			clsError = new ErrorForm();
			clsError.Hide();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Items are added here because cmbTray only exists once InitializeComponent has run.
			cmbTray.Items.AddRange(pTrays) ;
			cmbTray.MaxDropDownItems = 5 ;
			// DropDownList stops free text, so the selected index, and therefore mTray, stays
			// within 0..4.
			cmbTray.DropDownStyle = ComboBoxStyle.DropDownList ;
			// Moving from no selection (-1) to mTray raises cmbTray_SelectedIndexChanged, which
			// sizes the vial control for the first time.
			cmbTray.SelectedIndex = mTray ;

		}

		private void UtilityForm_Load(object sender, System.EventArgs e)
		{
			UpdateForm();

		}

		/// <summary>
		/// Brings every control back in line with the m* fields and the current device limits, and
		/// runs on Load. UpdateWashStationType is called before the steps that read wash station
		/// data from clsAlsg.Parameters.
		/// </summary>
		public void UpdateForm()
		{
			clsAlsg.UpdateWashStationType() ;
			UpdateRunSample() ;
			UpdateSyringeClean() ;
			UpdateValveClean() ;
			UpdatePlungerStrokes() ;
			UpdateInjNos() ;
		}
		/// <summary>
		/// Derives the vial limit from the selected tray's type and applies it together with the
		/// method range. For example, Type2 gives 32, so a stored mVial of 50 is cut to 32 before
		/// nupVial.Value is set. The Wash entry always allows vials 1 to 3.
		/// </summary>
		private void UpdateRunVialColumn()
		{
			int nMaxVial = 0 ;

			// Only indexes 0 to 3 are looked up in nTrayType; index 4 is the Wash entry and takes
			// the else branch.
			if ( mTray < 4 )
				switch ( (TrayType)clsAlsg.Parameters.nTrayType[mTray] )
				{
					case TrayType.Type0:
						nMaxVial = 1 ;
						break ;
					case TrayType.Type1:
					case TrayType.Type1q:
						nMaxVial = 105 ;
						break ;
					case TrayType.Type2:
					case TrayType.Type2q:
						nMaxVial = 32 ;
						break ;
					case TrayType.Type3:
						nMaxVial = 200 ;
						break ;
					case TrayType.TypeWellPlate96:
						nMaxVial = 96 ;
						break ;
					case TrayType.TypeWellPlate384:
						nMaxVial = 384 ;
						break ;
				}
			else
				nMaxVial = 3 ;
		
			nupMethod.Minimum = 1 ;
			nupMethod.Maximum = 10 ;
			nupMethod.Value = mMethod + 1 ;

			// This clamp must come before the Value assignment, or a vial number left over from a
			// larger tray would be out of range and throw.
			if ( mVial > nMaxVial )
				mVial = nMaxVial ;

			nupVial.Minimum = 1 ;
			nupVial.Maximum = nMaxVial ;
			nupVial.Value = mVial ;
		}
	
		/// <summary>
		/// Sets the combo, which may raise SelectedIndexChanged, then refreshes the columns
		/// directly so they update even when the index has not changed.
		/// </summary>
		private void UpdateRunSample()
		{
			cmbTray.SelectedIndex = mTray ;
			UpdateRunVialColumn() ;
		}
	
		private void nupMethod_ValueChanged(object sender, System.EventArgs e)
		{
			// Turns the one-based displayed method back into the zero-based index used by
			// clsAlsg.MethodParameters and ExecuteAllMethodCommands.
			mMethod = (int)nupMethod.Value - 1 ;
		}
	
		private void nupVial_ValueChanged(object sender, System.EventArgs e)
		{
			mVial = (int)nupVial.Value ;
		}
	
		private void nupSolvent1_SC_ValueChanged(object sender, System.EventArgs e)
		{
			mSolvent1_SC = (int)nupSolvent1_SC.Value ;
		}
	
		private void nupSolvent2_SC_ValueChanged(object sender, System.EventArgs e)
		{
			mSolvent2_SC = (int)nupSolvent2_SC.Value ;
		}
	
		private void nupSolvent3_SC_ValueChanged(object sender, System.EventArgs e)
		{
			mSolvent3_SC = (int)nupSolvent3_SC.Value ;
		}
	
		private void nupSample_SC_ValueChanged(object sender, System.EventArgs e)
		{
			mSamples = (int)nupSample_SC.Value ;
		}
	
		private void nupISTD_SC_ValueChanged(object sender, System.EventArgs e)
		{
			mISTD = (int)nupISTD_SC.Value ;
		}
	
		private void nupSolvent1_VC_ValueChanged(object sender, System.EventArgs e)
		{
			mSolvent1_VC = (int)nupSolvent1_VC.Value ;
		}
	
		private void nupSolvent2_VC_ValueChanged(object sender, System.EventArgs e)
		{
			mSolvent2_VC = (int)nupSolvent2_VC.Value ;
		}
		/// <summary>
		/// Sets wash ranges from the device. Solvent and ISTD counts are capped by GetMaxWashes for
		/// the current sampler mode, while the sample count is capped by nMaxSampleWashes. A
		/// disabled control keeps its old Value, and its m* field is left unchanged.
		/// </summary>
		private void UpdateSyringeClean()
		{
			nupSolvent1_SC.Minimum = 1 ;
			// Maximum is set before Value so the stored count is checked against the new limit.
			nupSolvent1_SC.Maximum = clsAlsg.MinMaxConstants.GetMaxWashes( (SamplerModel)clsAlsg.Parameters.nSamplerMode ) ;
			nupSolvent1_SC.Value = mSolvent1_SC ;

			if ( clsAlsg.bSolvent2Enabled )
			{
				nupSolvent2_SC.Enabled = true ;
				btnSolvent2.Enabled = true ;
				nupSolvent2_SC.Minimum = 1 ;
				nupSolvent2_SC.Maximum = clsAlsg.MinMaxConstants.GetMaxWashes( (SamplerModel)clsAlsg.Parameters.nSamplerMode );
				nupSolvent2_SC.Value = mSolvent2_SC ;
			}
			else
			{
				nupSolvent2_SC.Enabled = false ;
				btnSolvent2.Enabled = false ;
			}

			if ( clsAlsg.bSolvent3Enabled )
			{
				nupSolvent3_SC.Enabled = true ;
				btnSolvent3.Enabled = true ;
				nupSolvent3_SC.Minimum = 1 ;
				nupSolvent3_SC.Maximum = clsAlsg.MinMaxConstants.GetMaxWashes( (SamplerModel)clsAlsg.Parameters.nSamplerMode );
				nupSolvent3_SC.Value = mSolvent3_SC ;
			}
			else
			{
				nupSolvent3_SC.Enabled = false ;
				btnSolvent3.Enabled = false ;
			}

			nupSample_SC.Minimum = 1 ;
			nupSample_SC.Maximum = clsAlsg.MinMaxConstants.nMaxSampleWashes ;
			nupSample_SC.Value = mSamples ;
			
			if ( clsAlsg.bIntStdEnabled )
			{
				nupISTD_SC.Enabled = true ;
				btnISTD.Enabled = true ;
				nupISTD_SC.Minimum = 1 ;
				nupISTD_SC.Maximum = clsAlsg.MinMaxConstants.GetMaxWashes( (SamplerModel)clsAlsg.Parameters.nSamplerMode );
				nupISTD_SC.Value = mISTD ;
			}
			else
			{
				nupISTD_SC.Enabled = false ;
				btnISTD.Enabled = false ;
			}
		}
	
		/// <summary>
		/// Shows the valve-clean section only for the MxBT sampler mode. In that mode the second
		/// solvent is greyed out when the active wash station is a one-solvent station.
		/// </summary>
		private void UpdateValveClean()
		{
			nupSolvent1_VC.Minimum = 1 ;
			nupSolvent1_VC.Maximum = clsAlsg.MinMaxConstants.nMaxValveWashes ;

			nupSolvent2_VC.Minimum = 1 ;
			nupSolvent2_VC.Maximum = clsAlsg.MinMaxConstants.nMaxValveWashes ;

			// Ranges and values are applied even when the section is then hidden, so the fields
			// stay valid whichever branch runs.
			nupSolvent1_VC.Value = mSolvent1_VC ;
			nupSolvent2_VC.Value = mSolvent2_VC ;

			// Re-enabled on every call so that a disable from an earlier one-solvent station does
			// not stick after the station changes.
			lblSolvent2_VC.Enabled = true ;
			nupSolvent2_VC.Enabled = true ;
			btnValveClean2.Enabled = true ;

			// Draw grey and disable Valve Cleans.
			if ( clsAlsg.Parameters.nSamplerMode == (int)SamplerOptions.MxBT  )
			{
				lblValveClean.Show() ;
				lblValveWashes.Show() ;
				lblSolvent1_VC.Show() ;
				nupSolvent1_VC.Show() ;
				btnValveClean1.Show() ;
				lblSolvent2_VC.Show() ;
				nupSolvent2_VC.Show() ;
				btnValveClean2.Show() ;
				if ( clsAlsg.Parameters.nWashStation[clsAlsg.Parameters.nActiveWashStation] == (int)WashOptions.OneSolvent )
				{
					lblSolvent2_VC.Enabled = false ;
					nupSolvent2_VC.Enabled = false ;
					btnValveClean2.Enabled = false ;
				}
			}
			else
			{
				lblValveClean.Hide() ;
				lblValveWashes.Hide() ;
				lblSolvent1_VC.Hide() ;
				nupSolvent1_VC.Hide() ;
				btnValveClean1.Hide() ;
				lblSolvent2_VC.Hide() ;
				nupSolvent2_VC.Hide() ;
				btnValveClean2.Hide() ;
			}

		}
	
		private void UpdatePlungerStrokes()
		{
			txtPlungerStrokes.Text = clsAlsg.Parameters.nStatus_PlungerStrokes.ToString() ;
		}
	
		/// <summary>
		/// One box for each entry of nStatus_InjNo, indexes 0 to 3, in the same order as txtInjs1
		/// to txtInjs4.
		/// </summary>
		private void UpdateInjNos()
		{
			txtInjs1.Text = clsAlsg.Parameters.nStatus_InjNo[0].ToString() ;
			txtInjs2.Text = clsAlsg.Parameters.nStatus_InjNo[1].ToString() ;
			txtInjs3.Text = clsAlsg.Parameters.nStatus_InjNo[2].ToString() ;
			txtInjs4.Text = clsAlsg.Parameters.nStatus_InjNo[3].ToString() ;
		
		}
	
		/// <summary>
		/// Runs the selected method once on the chosen tray and vial. A lost connection or a failed
		/// CheckValidRun only beeps. If the method commands cannot be sent, the device error text
		/// is shown and nothing is run.
		/// </summary>
		private void btnRun_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}
            if ( clsAlsg.CheckValidRun( mMethod ) )
            {
                this.ParentForm.Refresh();
                if ( !clsAlsg.ExecuteAllMethodCommands( mMethod ) )
                {
                    clsError.UpdateErrorMsg( clsAlsg.GetErrorText( clsAlsg.GetError() ) );
                    clsError.ShowDialog();
                    return;
                }
                Int16 nTray = 0 ;

				// The Wash entry (index 4) is sent as tray -100; trays 0 to 3 are sent as their
				// index.
				if ( mTray == 4 )
					nTray = -100 ;
				else
					nTray = (Int16)mTray ;

                clsAlsg.RunMethod( nTray, (Int16)mVial, 1 ) ;

                // ShowDialog blocks until RunForm closes, so the counters below are read only
                // after the modal dialog returns.
                clsRun = new RunForm(clsAlsg, true);
                clsRun.ShowDialog();
                clsRun.Close();

				// Adds to the stored total; for example, 120 strokes plus 15 reported gives 135.
				clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes() ; 
				UpdatePlungerStrokes();

				// The counter is chosen by the method's injection point; for example, nInjPoint 2
				// adds to nStatus_InjNo[2], which is shown in txtInjs3.
				clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
				UpdateInjNos() ;

            }
			else
				Console.Beep();
		}
	
		/// <summary>
		/// Syringe wash with source 0 and mSolvent1_SC strokes. It sends the selected method's
		/// commands first, as btnRun does, but skips CheckValidRun. mTray is passed unchanged here,
		/// so the Wash entry is sent as 4, not -100.
		/// </summary>
		private void btnSolvent1_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}

			this.ParentForm.Refresh() ;

			if ( ! clsAlsg.ExecuteAllMethodCommands( mMethod) )
			{
				clsError.UpdateErrorMsg(clsAlsg.GetErrorText( clsAlsg.GetError()) );
				clsError.ShowDialog();
				return;
			}	

			clsAlsg.RunSyringeWash( 0, (Int16) mTray, (Int16) mVial, (Int16) mSolvent1_SC ) ;

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes(); 
			UpdatePlungerStrokes();

			clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
			UpdateInjNos() ;
		}
	
		/// <summary>
		/// Same sequence as btnSolvent1_Click with wash source 1 and the mSolvent2_SC count.
		/// </summary>
		private void btnSolvent2_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}

			this.ParentForm.Refresh() ;

			if ( ! clsAlsg.ExecuteAllMethodCommands( mMethod ) )
			{
				clsError.UpdateErrorMsg( clsAlsg.GetErrorText( clsAlsg.GetError()) );
				clsError.ShowDialog();
				return;
			}	

			clsAlsg.RunSyringeWash( 1, (Int16) mTray, (Int16) mVial, (Int16) mSolvent2_SC ) ;

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes(); 
			UpdatePlungerStrokes();

			clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
			UpdateInjNos() ;
		}
	
		/// <summary>
		/// Same sequence with wash source 2 and the mSolvent3_SC count.
		/// </summary>
		private void btnSolvent3_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}

			this.ParentForm.Refresh() ;

			if ( ! clsAlsg.ExecuteAllMethodCommands( mMethod ) )
			{
				clsError.UpdateErrorMsg( clsAlsg.GetErrorText( clsAlsg.GetError()) );
				clsError.ShowDialog();
				return;
			}	

			clsAlsg.RunSyringeWash( 2, (Int16) mTray, (Int16) mVial, (Int16) mSolvent3_SC ) ;

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes(); 
			UpdatePlungerStrokes();

			clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
			UpdateInjNos() ;
		}
	
		/// <summary>
		/// Same sequence with wash source 3 and the mSamples count.
		/// </summary>
		private void btnSample_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}

			this.ParentForm.Refresh() ;

			if ( ! clsAlsg.ExecuteAllMethodCommands( mMethod) )
			{
				clsError.UpdateErrorMsg(clsAlsg.GetErrorText( clsAlsg.GetError()) );
				clsError.ShowDialog();
				return;
			}	

			clsAlsg.RunSyringeWash( 3, (Int16) mTray, (Int16) mVial, (Int16) mSamples ) ;

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes(); 
			UpdatePlungerStrokes();

			clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
			UpdateInjNos() ;

		}

		/// <summary>
		/// Same sequence with wash source 4 and the mISTD count.
		/// </summary>
		private void btnISTD_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}

			this.ParentForm.Refresh() ;

			if ( ! clsAlsg.ExecuteAllMethodCommands( mMethod) )
			{
				clsError.UpdateErrorMsg(clsAlsg.GetErrorText( clsAlsg.GetError()) );
				clsError.ShowDialog();
				return;
			}	

			clsAlsg.RunSyringeWash( 4, (Int16) mTray, (Int16) mVial, (Int16) mISTD ) ;

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes(); 
			UpdatePlungerStrokes();

			clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
			UpdateInjNos() ;
		}

		/// <summary>
		/// Valve wash with source 0 and mSolvent1_VC washes. No tray or vial is passed, but the
		/// method commands are still sent first and the counters still use the selected method's
		/// injection point.
		/// </summary>
		private void btnValveClean1_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}

			this.ParentForm.Refresh() ;

			if ( ! clsAlsg.ExecuteAllMethodCommands( mMethod ) )
			{
				clsError.UpdateErrorMsg(clsAlsg.GetErrorText( clsAlsg.GetError()) );
				clsError.ShowDialog();
				return;
			}	

			clsAlsg.RunValveWash( 0, (Int16) mSolvent1_VC ) ;

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes(); 
			UpdatePlungerStrokes();

			clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
			UpdateInjNos() ;
		}

		/// <summary>
		/// Same sequence as btnValveClean1_Click with valve source 1 and the mSolvent2_VC count.
		/// </summary>
		private void btnValveClean2_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}

			this.ParentForm.Refresh() ;

			if ( ! clsAlsg.ExecuteAllMethodCommands( mMethod ) )
			{
				clsError.UpdateErrorMsg(clsAlsg.GetErrorText( clsAlsg.GetError()) );
				clsError.ShowDialog();
				return;
			}	

			clsAlsg.RunValveWash( 1, (Int16) mSolvent2_VC ) ;

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();

			clsAlsg.Parameters.nStatus_PlungerStrokes += (Int16)clsAlsg.GetPlungerStrokes(); 
			UpdatePlungerStrokes();

			clsAlsg.Parameters.nStatus_InjNo[clsAlsg.MethodParameters[mMethod].nInjPoint] += (Int16)clsAlsg.GetInjections(); 
			UpdateInjNos() ;
		}
	
		/// <summary>
		/// Zeroes only the counters held in clsAlsg.Parameters and redraws them; nothing is sent to
		/// the device here.
		/// </summary>
		private void btnCounterReset_Click(object sender, System.EventArgs e)
		{
			clsAlsg.Parameters.nStatus_PlungerStrokes = 0 ;
			clsAlsg.Parameters.nStatus_InjNo[0] = 0 ;
			clsAlsg.Parameters.nStatus_InjNo[1] = 0 ;
			clsAlsg.Parameters.nStatus_InjNo[2] = 0 ;
			clsAlsg.Parameters.nStatus_InjNo[3] = 0 ;

			UpdatePlungerStrokes();
			UpdateInjNos() ;
	}

		/// <summary>
		/// Wired to butTowerLeft. It references z up, then y in, then x left, and waits on RunForm.
		/// No method commands are sent, and the counters are not touched.
		/// </summary>
		private void butGoHomeLeft_Click(object sender, System.EventArgs e)
		{
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}
			
			this.ParentForm.Refresh() ;


			clsAlsg.RunReference( ALSG_DEF.Axis.z, ALSG_DEF.Direction.Up);
			clsAlsg.RunReference( ALSG_DEF.Axis.y, ALSG_DEF.Direction.In); 
			clsAlsg.RunReference(  ALSG_DEF.Axis.x, ALSG_DEF.Direction.Left);

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();
			

		}
		/// <summary>
		/// Same reference order as the left move; only the x direction differs.
		/// </summary>
		private void butTowerRight_Click(object sender, System.EventArgs e)
		{
	
			if ( ! clsAlsg.CheckConnection() )
			{
				this.ParentForm.Refresh() ;
				Console.Beep();
				return;
			}
			
			this.ParentForm.Refresh() ;

			clsAlsg.RunReference( ALSG_DEF.Axis.z, ALSG_DEF.Direction.Up);
			clsAlsg.RunReference( ALSG_DEF.Axis.y, ALSG_DEF.Direction.In); 
			clsAlsg.RunReference(  ALSG_DEF.Axis.x, ALSG_DEF.Direction.Right);

			clsRun = new RunForm(clsAlsg, true);
			clsRun.ShowDialog();
			clsRun.Close();
		}

		/// <summary>
		/// Checks the connection, with no ParentForm refresh, then requires a calibrated syringe
		/// position before opening the exchange dialog. The dialog's duPos is stored as the new
		/// plunger null position on the device.
		/// </summary>
		private void butSyringeExchange_Click(object sender, System.EventArgs e)
		{
			bool bExchanged = false ;
			double duPos = 0.0;

			if ( ! clsAlsg.CheckConnection() )
			{
				Console.Beep();
				return;
			}


			// A negative Y or Z exchange coordinate is treated as uncalibrated, and the exchange
			// is refused.
			if ( clsAlsg.Parameters.dSyrPosY < 0 || clsAlsg.Parameters.dSyrPosZ < 0)
			{
				MessageBox.Show("Syringe Exchange Position Out of Range. Go to Installation window and calibrate devices.");
				return ;
			}
			else
			{
				SyringeExchangeForm clsSExchange = new SyringeExchangeForm(clsAlsg) ; 
				clsSExchange.ShowDialog();
				bExchanged = clsSExchange.bSyringeExchanged;
				duPos = clsSExchange.duPos ;
				clsSExchange.Close();
			}
			
			// The local dPlungerNullPos is changed only when the device call succeeds, so the two
			// values stay in step.
			if (clsAlsg.SetInstallPlungerNullPos(duPos)==false)
			{
				MessageBox.Show("Error in Calling SetInstallPlungerNullPos()");
			}
			else
			{
				// update local copy
				clsAlsg.Parameters.dPlungerNullPos = duPos;
			}
    
		}

		/// <summary>
		/// Stores the new tray index and at once resizes the vial range, clamping mVial if the new
		/// tray holds fewer vials.
		/// </summary>
		private void cmbTray_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cb = (ComboBox)sender;
			mTray = cb.SelectedIndex ;
			UpdateRunVialColumn() ;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.btnRun = new System.Windows.Forms.Button();
			this.btnSolvent1 = new System.Windows.Forms.Button();
			this.btnSolvent2 = new System.Windows.Forms.Button();
			this.btnSolvent3 = new System.Windows.Forms.Button();
			this.btnSample = new System.Windows.Forms.Button();
			this.btnISTD = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.txtPlungerStrokes = new System.Windows.Forms.TextBox();
			this.txtInjs1 = new System.Windows.Forms.TextBox();
			this.txtInjs2 = new System.Windows.Forms.TextBox();
			this.txtInjs3 = new System.Windows.Forms.TextBox();
			this.txtInjs4 = new System.Windows.Forms.TextBox();
			this.btnCounterReset = new System.Windows.Forms.Button();
			this.lblValveClean = new System.Windows.Forms.Label();
			this.lblSolvent1_VC = new System.Windows.Forms.Label();
			this.lblSolvent2_VC = new System.Windows.Forms.Label();
			this.btnValveClean1 = new System.Windows.Forms.Button();
			this.btnValveClean2 = new System.Windows.Forms.Button();
			this.nupSolvent1_SC = new System.Windows.Forms.NumericUpDown();
			this.nupSolvent2_SC = new System.Windows.Forms.NumericUpDown();
			this.nupSolvent3_SC = new System.Windows.Forms.NumericUpDown();
			this.nupSample_SC = new System.Windows.Forms.NumericUpDown();
			this.nupISTD_SC = new System.Windows.Forms.NumericUpDown();
			this.nupSolvent1_VC = new System.Windows.Forms.NumericUpDown();
			this.nupSolvent2_VC = new System.Windows.Forms.NumericUpDown();
			this.nupMethod = new System.Windows.Forms.NumericUpDown();
			this.nupVial = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.lblValveWashes = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.butTowerLeft = new System.Windows.Forms.Button();
			this.butTowerRight = new System.Windows.Forms.Button();
			this.butSyringeExchange = new System.Windows.Forms.Button();
			this.cmbTray = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.nupSolvent1_SC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupSolvent2_SC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupSolvent3_SC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupSample_SC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupISTD_SC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupSolvent1_VC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupSolvent2_VC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nupVial)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(594, 30);
			this.label1.TabIndex = 3;
			this.label1.Text = "UTILITIES";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(20, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(210, 19);
			this.label4.TabIndex = 14;
			this.label4.Text = "Run Priority Sample";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label20.Location = new System.Drawing.Point(249, 65);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(47, 15);
			this.label20.TabIndex = 69;
			this.label20.Text = "Method";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(338, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 15);
			this.label2.TabIndex = 70;
			this.label2.Text = "Tray";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(416, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 15);
			this.label3.TabIndex = 71;
			this.label3.Text = "Vial";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(20, 127);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(210, 19);
			this.label5.TabIndex = 72;
			this.label5.Text = "Clean Syringe";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(68, 167);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 19);
			this.label6.TabIndex = 73;
			this.label6.Text = "Solvent1";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(68, 206);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(160, 19);
			this.label7.TabIndex = 74;
			this.label7.Text = "Solvent2";
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(68, 246);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(160, 19);
			this.label8.TabIndex = 75;
			this.label8.Text = "Solvent3";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(68, 286);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(160, 19);
			this.label9.TabIndex = 76;
			this.label9.Text = "Sample";
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.Location = new System.Drawing.Point(68, 326);
			this.label10.Name = "label10";
			this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label10.Size = new System.Drawing.Size(160, 19);
			this.label10.TabIndex = 77;
			this.label10.Text = "ISTD";
			// 
			// btnRun
			// 
			this.btnRun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRun.Location = new System.Drawing.Point(493, 80);
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new System.Drawing.Size(60, 28);
			this.btnRun.TabIndex = 83;
			this.btnRun.Text = "Start";
			this.btnRun.UseVisualStyleBackColor = true;
			this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
			// 
			// btnSolvent1
			// 
			this.btnSolvent1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSolvent1.Location = new System.Drawing.Point(493, 164);
			this.btnSolvent1.Name = "btnSolvent1";
			this.btnSolvent1.Size = new System.Drawing.Size(60, 28);
			this.btnSolvent1.TabIndex = 84;
			this.btnSolvent1.Text = "Start";
			this.btnSolvent1.UseVisualStyleBackColor = true;
			this.btnSolvent1.Click += new System.EventHandler(this.btnSolvent1_Click);
			// 
			// btnSolvent2
			// 
			this.btnSolvent2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSolvent2.Location = new System.Drawing.Point(493, 204);
			this.btnSolvent2.Name = "btnSolvent2";
			this.btnSolvent2.Size = new System.Drawing.Size(60, 28);
			this.btnSolvent2.TabIndex = 85;
			this.btnSolvent2.Text = "Start";
			this.btnSolvent2.UseVisualStyleBackColor = true;
			this.btnSolvent2.Click += new System.EventHandler(this.btnSolvent2_Click);
			// 
			// btnSolvent3
			// 
			this.btnSolvent3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSolvent3.Location = new System.Drawing.Point(493, 244);
			this.btnSolvent3.Name = "btnSolvent3";
			this.btnSolvent3.Size = new System.Drawing.Size(60, 28);
			this.btnSolvent3.TabIndex = 86;
			this.btnSolvent3.Text = "Start";
			this.btnSolvent3.UseVisualStyleBackColor = true;
			this.btnSolvent3.Click += new System.EventHandler(this.btnSolvent3_Click);
			// 
			// btnSample
			// 
			this.btnSample.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSample.Location = new System.Drawing.Point(493, 284);
			this.btnSample.Name = "btnSample";
			this.btnSample.Size = new System.Drawing.Size(60, 28);
			this.btnSample.TabIndex = 87;
			this.btnSample.Text = "Start";
			this.btnSample.UseVisualStyleBackColor = true;
			this.btnSample.Click += new System.EventHandler(this.btnSample_Click);
			// 
			// btnISTD
			// 
			this.btnISTD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnISTD.Location = new System.Drawing.Point(493, 324);
			this.btnISTD.Name = "btnISTD";
			this.btnISTD.Size = new System.Drawing.Size(60, 28);
			this.btnISTD.TabIndex = 88;
			this.btnISTD.Text = "Start";
			this.btnISTD.UseVisualStyleBackColor = true;
			this.btnISTD.Click += new System.EventHandler(this.btnISTD_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(20, 576);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(552, 17);
			this.label11.TabIndex = 89;
			this.label11.Text = "____________________________________________________________________";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(20, 602);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(210, 21);
			this.label12.TabIndex = 90;
			this.label12.Text = "Counter";
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(68, 633);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(160, 19);
			this.label13.TabIndex = 91;
			this.label13.Text = "Plunger Strokes:";
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.Location = new System.Drawing.Point(68, 673);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(160, 19);
			this.label14.TabIndex = 92;
			this.label14.Text = "Injections:";
			// 
			// txtPlungerStrokes
			// 
			this.txtPlungerStrokes.BackColor = System.Drawing.Color.NavajoWhite;
			this.txtPlungerStrokes.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPlungerStrokes.Location = new System.Drawing.Point(254, 630);
			this.txtPlungerStrokes.Name = "txtPlungerStrokes";
			this.txtPlungerStrokes.ReadOnly = true;
			this.txtPlungerStrokes.Size = new System.Drawing.Size(53, 24);
			this.txtPlungerStrokes.TabIndex = 93;
			this.txtPlungerStrokes.TabStop = false;
			this.txtPlungerStrokes.Text = "0";
			this.txtPlungerStrokes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtInjs1
			// 
			this.txtInjs1.BackColor = System.Drawing.Color.NavajoWhite;
			this.txtInjs1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtInjs1.Location = new System.Drawing.Point(254, 669);
			this.txtInjs1.Name = "txtInjs1";
			this.txtInjs1.ReadOnly = true;
			this.txtInjs1.Size = new System.Drawing.Size(53, 24);
			this.txtInjs1.TabIndex = 94;
			this.txtInjs1.TabStop = false;
			this.txtInjs1.Text = "0";
			this.txtInjs1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtInjs2
			// 
			this.txtInjs2.BackColor = System.Drawing.Color.NavajoWhite;
			this.txtInjs2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtInjs2.Location = new System.Drawing.Point(313, 669);
			this.txtInjs2.Name = "txtInjs2";
			this.txtInjs2.ReadOnly = true;
			this.txtInjs2.Size = new System.Drawing.Size(53, 24);
			this.txtInjs2.TabIndex = 95;
			this.txtInjs2.TabStop = false;
			this.txtInjs2.Text = "0";
			this.txtInjs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtInjs3
			// 
			this.txtInjs3.BackColor = System.Drawing.Color.NavajoWhite;
			this.txtInjs3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtInjs3.Location = new System.Drawing.Point(372, 669);
			this.txtInjs3.Name = "txtInjs3";
			this.txtInjs3.ReadOnly = true;
			this.txtInjs3.Size = new System.Drawing.Size(53, 24);
			this.txtInjs3.TabIndex = 96;
			this.txtInjs3.TabStop = false;
			this.txtInjs3.Text = "0";
			this.txtInjs3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtInjs4
			// 
			this.txtInjs4.BackColor = System.Drawing.Color.NavajoWhite;
			this.txtInjs4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtInjs4.Location = new System.Drawing.Point(431, 669);
			this.txtInjs4.Name = "txtInjs4";
			this.txtInjs4.ReadOnly = true;
			this.txtInjs4.Size = new System.Drawing.Size(53, 24);
			this.txtInjs4.TabIndex = 97;
			this.txtInjs4.TabStop = false;
			this.txtInjs4.Text = "0";
			this.txtInjs4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnCounterReset
			// 
			this.btnCounterReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCounterReset.Location = new System.Drawing.Point(493, 628);
			this.btnCounterReset.Name = "btnCounterReset";
			this.btnCounterReset.Size = new System.Drawing.Size(60, 28);
			this.btnCounterReset.TabIndex = 98;
			this.btnCounterReset.Text = "Reset";
			this.btnCounterReset.UseVisualStyleBackColor = true;
			this.btnCounterReset.Click += new System.EventHandler(this.btnCounterReset_Click);
			// 
			// lblValveClean
			// 
			this.lblValveClean.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValveClean.Location = new System.Drawing.Point(20, 366);
			this.lblValveClean.Name = "lblValveClean";
			this.lblValveClean.Size = new System.Drawing.Size(210, 19);
			this.lblValveClean.TabIndex = 99;
			this.lblValveClean.Text = "Valve Clean";
			// 
			// lblSolvent1_VC
			// 
			this.lblSolvent1_VC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSolvent1_VC.Location = new System.Drawing.Point(68, 406);
			this.lblSolvent1_VC.Name = "lblSolvent1_VC";
			this.lblSolvent1_VC.Size = new System.Drawing.Size(160, 19);
			this.lblSolvent1_VC.TabIndex = 100;
			this.lblSolvent1_VC.Text = "Solvent1";
			// 
			// lblSolvent2_VC
			// 
			this.lblSolvent2_VC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSolvent2_VC.Location = new System.Drawing.Point(68, 446);
			this.lblSolvent2_VC.Name = "lblSolvent2_VC";
			this.lblSolvent2_VC.Size = new System.Drawing.Size(160, 19);
			this.lblSolvent2_VC.TabIndex = 101;
			this.lblSolvent2_VC.Text = "Solvent2";
			// 
			// btnValveClean1
			// 
			this.btnValveClean1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnValveClean1.Location = new System.Drawing.Point(493, 396);
			this.btnValveClean1.Name = "btnValveClean1";
			this.btnValveClean1.Size = new System.Drawing.Size(60, 28);
			this.btnValveClean1.TabIndex = 104;
			this.btnValveClean1.Text = "Start";
			this.btnValveClean1.UseVisualStyleBackColor = true;
			this.btnValveClean1.Click += new System.EventHandler(this.btnValveClean1_Click);
			// 
			// btnValveClean2
			// 
			this.btnValveClean2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnValveClean2.Location = new System.Drawing.Point(493, 436);
			this.btnValveClean2.Name = "btnValveClean2";
			this.btnValveClean2.Size = new System.Drawing.Size(60, 28);
			this.btnValveClean2.TabIndex = 105;
			this.btnValveClean2.Text = "Start";
			this.btnValveClean2.UseVisualStyleBackColor = true;
			this.btnValveClean2.Click += new System.EventHandler(this.btnValveClean2_Click);
			// 
			// nupSolvent1_SC
			// 
			this.nupSolvent1_SC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupSolvent1_SC.Location = new System.Drawing.Point(247, 164);
            this.nupSolvent1_SC.Name = "nupSolvent1_SC";
            this.nupSolvent1_SC.Size = new System.Drawing.Size(60, 24);
            this.nupSolvent1_SC.TabIndex = 106;
            this.nupSolvent1_SC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSolvent1_SC.ValueChanged += new System.EventHandler(this.nupSolvent1_SC_ValueChanged);
            // 
            // nupSolvent2_SC
            // 
            this.nupSolvent2_SC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupSolvent2_SC.Location = new System.Drawing.Point(247, 204);
            this.nupSolvent2_SC.Name = "nupSolvent2_SC";
            this.nupSolvent2_SC.Size = new System.Drawing.Size(60, 24);
            this.nupSolvent2_SC.TabIndex = 107;
            this.nupSolvent2_SC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSolvent2_SC.ValueChanged += new System.EventHandler(this.nupSolvent2_SC_ValueChanged);
            // 
            // nupSolvent3_SC
            // 
            this.nupSolvent3_SC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupSolvent3_SC.Location = new System.Drawing.Point(247, 244);
            this.nupSolvent3_SC.Name = "nupSolvent3_SC";
            this.nupSolvent3_SC.Size = new System.Drawing.Size(60, 24);
            this.nupSolvent3_SC.TabIndex = 108;
            this.nupSolvent3_SC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSolvent3_SC.ValueChanged += new System.EventHandler(this.nupSolvent3_SC_ValueChanged);
            // 
            // nupSample_SC
            // 
            this.nupSample_SC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupSample_SC.Location = new System.Drawing.Point(247, 284);
            this.nupSample_SC.Name = "nupSample_SC";
            this.nupSample_SC.Size = new System.Drawing.Size(60, 24);
            this.nupSample_SC.TabIndex = 109;
            this.nupSample_SC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSample_SC.ValueChanged += new System.EventHandler(this.nupSample_SC_ValueChanged);
            // 
            // nupISTD_SC
            // 
            this.nupISTD_SC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupISTD_SC.Location = new System.Drawing.Point(247, 324);
            this.nupISTD_SC.Name = "nupISTD_SC";
            this.nupISTD_SC.Size = new System.Drawing.Size(60, 24);
            this.nupISTD_SC.TabIndex = 110;
            this.nupISTD_SC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupISTD_SC.ValueChanged += new System.EventHandler(this.nupISTD_SC_ValueChanged);
            // 
            // nupSolvent1_VC
            // 
            this.nupSolvent1_VC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupSolvent1_VC.Location = new System.Drawing.Point(247, 404);
            this.nupSolvent1_VC.Name = "nupSolvent1_VC";
            this.nupSolvent1_VC.Size = new System.Drawing.Size(60, 24);
            this.nupSolvent1_VC.TabIndex = 111;
            this.nupSolvent1_VC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSolvent1_VC.ValueChanged += new System.EventHandler(this.nupSolvent1_VC_ValueChanged);
            // 
            // nupSolvent2_VC
            // 
            this.nupSolvent2_VC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupSolvent2_VC.Location = new System.Drawing.Point(247, 444);
            this.nupSolvent2_VC.Name = "nupSolvent2_VC";
            this.nupSolvent2_VC.Size = new System.Drawing.Size(60, 24);
            this.nupSolvent2_VC.TabIndex = 112;
            this.nupSolvent2_VC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupSolvent2_VC.ValueChanged += new System.EventHandler(this.nupSolvent2_VC_ValueChanged);
            // 
            // nupMethod
            // 
            this.nupMethod.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupMethod.Location = new System.Drawing.Point(247, 83);
            this.nupMethod.Name = "nupMethod";
            this.nupMethod.Size = new System.Drawing.Size(60, 24);
            this.nupMethod.TabIndex = 113;
            this.nupMethod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupMethod.ValueChanged += new System.EventHandler(this.nupMethod_ValueChanged);
            // 
            // nupVial
            // 
            this.nupVial.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.nupVial.Location = new System.Drawing.Point(407, 83);
            this.nupVial.Name = "nupVial";
            this.nupVial.Size = new System.Drawing.Size(60, 24);
            this.nupVial.TabIndex = 114;
            this.nupVial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupVial.ValueChanged += new System.EventHandler(this.nupVial_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label15.Location = new System.Drawing.Point(249, 131);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 15);
            this.label15.TabIndex = 115;
            this.label15.Text = "Washes";
            // 
            // lblValveWashes
            // 
            this.lblValveWashes.AutoSize = true;
            this.lblValveWashes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValveWashes.Location = new System.Drawing.Point(249, 370);
            this.lblValveWashes.Name = "lblValveWashes";
            this.lblValveWashes.Size = new System.Drawing.Size(53, 15);
            this.lblValveWashes.TabIndex = 116;
            this.lblValveWashes.Text = "Washes";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label16.Location = new System.Drawing.Point(20, 471);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(552, 17);
            this.label16.TabIndex = 117;
            this.label16.Text = "____________________________________________________________________";
            // 
            // butTowerLeft
            // 
            this.butTowerLeft.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.butTowerLeft.Location = new System.Drawing.Point(23, 504);
            this.butTowerLeft.Name = "butTowerLeft";
            this.butTowerLeft.Size = new System.Drawing.Size(154, 28);
            this.butTowerLeft.TabIndex = 118;
            this.butTowerLeft.Text = "Tower Move Left";
            this.butTowerLeft.UseVisualStyleBackColor = true;
            this.butTowerLeft.Click += new System.EventHandler(this.butGoHomeLeft_Click);
            // 
            // butTowerRight
            // 
            this.butTowerRight.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.butTowerRight.Location = new System.Drawing.Point(23, 547);
            this.butTowerRight.Name = "butTowerRight";
            this.butTowerRight.Size = new System.Drawing.Size(154, 28);
            this.butTowerRight.TabIndex = 119;
            this.butTowerRight.Text = "Tower Move Right";
            this.butTowerRight.UseVisualStyleBackColor = true;
            this.butTowerRight.Click += new System.EventHandler(this.butTowerRight_Click);
            // 
            // butSyringeExchange
            // 
            this.butSyringeExchange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.butSyringeExchange.Location = new System.Drawing.Point(212, 504);
            this.butSyringeExchange.Name = "butSyringeExchange";
            this.butSyringeExchange.Size = new System.Drawing.Size(154, 28);
            this.butSyringeExchange.TabIndex = 120;
            this.butSyringeExchange.Text = "Syringe Exchange";
            this.butSyringeExchange.UseVisualStyleBackColor = true;
            this.butSyringeExchange.Click += new System.EventHandler(this.butSyringeExchange_Click);
            // 
            // cmbTray
            // 
            this.cmbTray.AutoCompleteCustomSource.AddRange(new string[] {
            "Tray 0",
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbTray.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmbTray.FormattingEnabled = true;
            this.cmbTray.Location = new System.Drawing.Point(323, 83);
            this.cmbTray.Name = "cmbTray";
            this.cmbTray.Size = new System.Drawing.Size(67, 25);
            this.cmbTray.TabIndex = 121;
            this.cmbTray.SelectedIndexChanged += new System.EventHandler(this.cmbTray_SelectedIndexChanged);
            // 
            // UtilityForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(594, 712);
            this.ControlBox = false;
            this.Controls.Add(this.cmbTray);
            this.Controls.Add(this.butSyringeExchange);
            this.Controls.Add(this.butTowerRight);
            this.Controls.Add(this.butTowerLeft);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblValveWashes);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.nupVial);
            this.Controls.Add(this.nupMethod);
            this.Controls.Add(this.nupSolvent2_VC);
            this.Controls.Add(this.nupSolvent1_VC);
            this.Controls.Add(this.nupISTD_SC);
            this.Controls.Add(this.nupSample_SC);
            this.Controls.Add(this.nupSolvent3_SC);
            this.Controls.Add(this.nupSolvent2_SC);
            this.Controls.Add(this.nupSolvent1_SC);
            this.Controls.Add(this.btnValveClean2);
            this.Controls.Add(this.btnValveClean1);
            this.Controls.Add(this.lblSolvent2_VC);
            this.Controls.Add(this.lblSolvent1_VC);
            this.Controls.Add(this.lblValveClean);
            this.Controls.Add(this.btnCounterReset);
            this.Controls.Add(this.txtInjs4);
            this.Controls.Add(this.txtInjs3);
            this.Controls.Add(this.txtInjs2);
            this.Controls.Add(this.txtInjs1);
            this.Controls.Add(this.txtPlungerStrokes);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnISTD);
            this.Controls.Add(this.btnSample);
            this.Controls.Add(this.btnSolvent3);
            this.Controls.Add(this.btnSolvent2);
            this.Controls.Add(this.btnSolvent1);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(179, 1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UtilityForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.UtilityForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nupSolvent1_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSolvent2_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSolvent3_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSample_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupISTD_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSolvent1_VC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSolvent2_VC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupVial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
