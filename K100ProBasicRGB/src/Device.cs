/*
 * Talks to a K100 light unit over an ISyncComms link. ConnectAsync latches the bus address,
 * configures the link and checks for a discovery reply; after that, the write and read methods
 * exchange ExtendedGaldeNo messages at that address. Each write method turns comma-separated text
 * fields into a little-endian byte payload, puts one message in the shared _sendList, runs
 * SyncTXRX and reports success from the message's TX/RX status. Configure splits a colon-separated
 * string and chains these writes, while ReadConfiguration batches eight read requests and turns
 * every reply back into comma-separated text joined by colons. Option arrays map display names to
 * the numeric indexes packed into bit fields, and ConvertData undoes that packing on the read
 * side.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Text;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using CommsLib;
using SensonixIFCs;
using System.IO.Ports;

namespace K100ProBasicRGB
{ 
	/// <summary>
	/// Device COM class
	/// </summary>
	public class Device : IDevice, IRGBLightDevice
	{
		/// <summary>
		/// Command bytes for the read requests that ReadConfiguration batches; each reply is
		/// decoded by the matching Process...Data method.
		/// </summary>
		enum ReadCmds
        {
			Configuration = 0x3C,
			ColorCfg = 0x84,
			OpMode = 0x91,
			AnimCfg = 0x81,
			PwmPfmCfg = 0xA4,
            PwmPfmRangeCfg = 0xA5,
			TruthTableCfg = 0x88,
			InputCfg = 0x89
        };

		/// <summary>
		/// Command bytes for the write messages; every Send... method puts one of these in
		/// TXCommandEnum together with _galdeNoAddr.
		/// </summary>
		enum WriteCmds
        {
			OpMode = 0xB1,
			AnimCfg = 0xC1,
			PwmPfmCfg = 0xE4,
			PwmPfmRangeCfg = 0xE5,
			TruthtableCfg = 0xC8,
			InputCfg = 0xC9

        }

		/// <summary>
		/// Positions of the 13 per-state text fields in the order SendAnimConfig and
		/// PreviewNewState read them, e.g. the Color1 number at offset 7 and its intensity name at
		/// offset 8.
		/// </summary>
		enum StateOffset
        {
			Anim = 0,
			Direction,
			Pattern,
			Speed,
			AudioFeedback,
			Sequence,
			SeqShift,
			Color1,
			Color1Int,
			Color2,
			Color2Int,
			AudioVolume,
			AudioType
		};

		/// <summary>
		/// Enabled and Percent serve as bit positions in the range byte: bit 0 holds the enable
		/// flag and bits 1-7 hold the percentage.
		/// </summary>
		enum PwmPfmRangeCfg
        {
			Enabled = 0,
			Percent,
			Type,
			Animation
        }

		/// <summary>
		/// Polarity, DemodX and DemodY serve as bit positions 0, 1 and 2 of the first packed
		/// per-channel byte in SendInputConfig and ProcessInputConfigData.
		/// </summary>
		enum InputCfg
        {
			Polarity = 0,
			DemodX,
			DemodY,
			OnDelay,
			OffDelay,
			OnDelayType,
			OffDelayType,
			OneShotEnable,
			ActuatorStyle,
			Res1,
			MuteEnable,
			OverrideEnable,
			OverridePolarity,
			Res2
		}
		
		/// <summary>
		/// LatchInput is used as the shift (0) for the six-bit latch input field of each
		/// truth-table record.
		/// </summary>
		enum TruthtableCfg
        {
			LatchInput = 0,
			LatchPolarity,
			LatchEnabled,
			OnDelay,
			OffDelay,
			Animation
		}
		

		/// <summary>
		/// Enabled (1) is the bit value written to, and tested against, bit 0 of each PWM/PFM range
		/// byte.
		/// </summary>
		enum DisabledEnabled
        {
			Disabled,
			Enabled
        }

		/// <summary>
		/// Number of animation states and of PWM/PFM range slots: the animation payload carries 16
		/// nine-byte state records and the range payload 16 two-byte pairs.
		/// </summary>
		private readonly int NUM_STATE = 16;
		/// <summary>
		/// Text fields per animation state; SendAnimConfig steps through its input array in blocks
		/// of this size.
		/// </summary>
		private readonly int NUM_ANIMATION_FIELDS = 13;
		/// <summary>
		/// The index of a name is the value written. Intensity occupies the top three bits of a
		/// color byte, so all five indexes (0-4) fit.
		/// </summary>
		private string[] intensityOptions = { "High", "Med", "Low", "Off", "Custom"};

		/// <summary>
		/// The index goes into the low four bits of the first state byte; the 12 names use indexes
		/// 0-11.
		/// </summary>
		private string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash",  "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence",  "Wave", "Double Wave" };

		/// <summary>
		/// The index goes into the two low bits of the second state byte.
		/// </summary>
		private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };


		/// <summary>
		/// The index goes into bits 5-7 of the first state byte, e.g. "SOS" is index 3 and becomes
		/// 0x60.
		/// </summary>
		private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
		/// <summary>
		/// The index goes into bit 4 of the first state byte, so "CCW" sets 0x10.
		/// </summary>
		private string[] directionOptions = { "CW", "CCW" };
		private readonly int NUM_RANGE_FIELDS = 4;
		/// <summary>
		/// Together with NUM_BYTES_PER_COLOR this gives the 56-byte block of 16-bit values at the
		/// start of a color reply, which is followed by 14 single bytes.
		/// </summary>
		private readonly int NUM_COLORS = 14;
		private readonly int NUM_BYTES_PER_COLOR = 4;
		private readonly int NUM_CHANNELS = 4;
		/// <summary>
		/// The input payload begins with three shared fields (pulse rate, 16-bit delay, delay
		/// units) before the channel blocks.
		/// </summary>
		private readonly int NUM_PRECEDING_INPUT_ITEMS = 3;
		/// <summary>
		/// Text fields per input channel; the four channels need 3 + 4 × 14 = 59 fields in total.
		/// </summary>
		private readonly int NUM_INPUT_ITEMS = 14;
		/// <summary>
		/// The truth-table payload has 16 records of six fields. Each record packs into six bytes:
		/// one flag byte, two 16-bit delays and one animation byte.
		/// </summary>
		private readonly int NUM_TRUTHTABLE_RECORDS = 16;
		private readonly int NUM_TRUTHTABLE_ITEMS = 6;

		/// <summary>
		/// The index goes into bits 2-3 of the second state byte.
		/// </summary>
		private string[] audioFeedbackOptions = { "Off", "On", "Pattern", "Advanced" };

		/// <summary>
		/// Two-bit volume field; index 0 has no name, so decoding finds no matching entry in
		/// proEditorVolumeOptions for it.
		/// </summary>
		private string[] volumeOptions = { "", "Low", "Med", "High" };

		/// <summary>
		/// Editor-facing list without the unnamed entry. ProcessAnimConfigData reports positions in
		/// this list, so "High" is 3 on the wire but 2 here.
		/// </summary>
		private string[] proEditorVolumeOptions = { "Low", "Med", "High" };

		/// <summary>
		/// The index goes into bits 2-7 of the audio byte (six bits); position 8 has no name.
		/// </summary>
		private string[] fullAudibleOptions = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "", "Jingle", "Melody 1", "Melody 2", "Melody 3", "Custom" };

		/// <summary>
		/// The same names minus the unnamed position, so entries after it shift down by one:
		/// "Jingle" is 9 on the wire and 8 here.
		/// </summary>
		private string[] proEditorAudibleOptions = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3", "Custom" };

		/// <summary>
		/// Static, so VerifyCommWithDevice is serialized across every Device instance, not just
		/// this one.
		/// </summary>
		private static object CommsLock = new object();
		private const string _devName = "K100ProBasicRGB";
		private ISyncComms _commsInterface;
		/// <summary>
		/// Bus address placed in every outgoing message; it starts at 0 and is replaced by
		/// ConnectAsync.
		/// </summary>
		private byte _galdeNoAddr;
		private bool _commandConnected;
		/// <summary>
		/// Batch handed to SyncTXRX. Each method clears it first, so no message from an earlier
		/// call is resent, and clears it again after the exchange.
		/// </summary>
		private List<IMessage> _sendList;

		/// <summary>
		/// Values of the first colon segment of the Configure string; PulsePro adds the range and
		/// PWM/PFM writes.
		/// </summary>
		public enum OpMode 
		{ 
			TruthTable = 0,
			PulsePro 
		};

		//**********************************************************************
		/// <summary>
		/// Constructor method
		/// </summary>
		//**********************************************************************
		public Device()
		{
			// ConfigureComms is only called from ConnectAsync, so the link settings come from
			// there rather than from this constructor.
			_commsInterface = new Comms();
			_galdeNoAddr = 0x00;
			_sendList = new List<IMessage>();
			Connected = false;
		}

        /// <summary>
        /// Traffic log owned by the comms interface; each public operation adds a label line before
        /// exchanging messages.
        /// </summary>
        public ObservableCollection<string> CommsBuffer { get { return _commsInterface.CommsBuffer; } }

		/// <summary>
		/// Forwards to the comms interface. Configure, PreviewNewState and ReadConfiguration each
		/// install a token from a fresh CancellationTokenSource before exchanging messages.
		/// </summary>
		public CancellationToken StopToken
		{
			get { return _commsInterface.StopTraffic; }

			set { _commsInterface.StopTraffic = value; }
		}

		/// <summary>
		/// Set by ConnectAsync from the verification result; IsConnected reads and writes the same
		/// field.
		/// </summary>
		public bool Connected
		{
			get { return _commandConnected; }
			set { _commandConnected = value; }
		}
		public bool IsConnected 
		{ 
			get { return Connected;  }
			set { Connected = value;  }
		}

		//**********************************************************************
		/// <summary>
		/// Configure Method for the K100
		/// </summary>
		/// <param name="configStr"></param>
		/// <returns></returns>
		//**********************************************************************
		public bool Configure(string configStr)
		{
			// Expects at least four colon segments (op mode, animation fields, then two comma
			// lists); fewer segments make the array indexing throw. Because `&=` on bool does not
			// short-circuit, every send runs even after an earlier one fails, and the result is
			// true only if all of them succeeded.
			bool retval = true;
			var _cancelTokenSource = new CancellationTokenSource();
			StopToken = _cancelTokenSource.Token;
			CommsBuffer.Add("Configure K100 with Animations");

			// Split out Operation Mode, Animation Message Data, and Pwm/Pfm Range Data
			string[] SplitData = configStr.Split(':');

			// Segment 0 must parse as a byte in SendOperationMode and as an int for the switch
			// below.
			string OperationModeString = SplitData[0];
			string[] AnimationConfigurationData = SplitData[1].Split(',');
			string[] truthtableConfigurationData = SplitData[2].Split(',');
			string[] inputConfigurationData = SplitData[3].Split(',');

			retval &= SendOperationMode(OperationModeString);
			retval &= SendAnimConfig(AnimationConfigurationData);

			// Mode 0 stops after the animation write, and mode 1 also sends the range and PWM/PFM
			// messages. Any other number sends nothing more, but it has still been written as the
			// op mode.
			switch (int.Parse(OperationModeString))
			{
				case (int)OpMode.TruthTable:
					break;

				case (int)OpMode.PulsePro:
					// The range sender receives segment 3 and the PWM/PFM sender receives segment
					// 2; the range list's last entry is its enabled count.
					retval &= SendPwmPfmRangeConfig(inputConfigurationData);
					retval &= SendPwmPfmInputConfig(truthtableConfigurationData);
					break;
			}
			return retval;
		}

		/// <summary>
		/// Sends a one-byte payload holding the parsed mode; byte.Parse throws for text outside
		/// 0-255.
		/// </summary>
		private bool SendOperationMode(string mode)
        {
			bool retval = true;

			_sendList.Clear();
			ExtendedGaldeNo miscellaneousWrs = new ExtendedGaldeNo(false);

			miscellaneousWrs.TXCommandEnum = (byte)WriteCmds.OpMode;
			miscellaneousWrs.TXAddress = _galdeNoAddr;

			List<byte> data = new List<byte>();
			data.Add(byte.Parse(mode));

			miscellaneousWrs.TXData = data;
			_sendList.Add(miscellaneousWrs);

			_commsInterface.SyncTXRX(_sendList);

			// Success needs the TX status to be NoError, the RX status to equal it, and a
			// non-negative reply length; the same test ends each write method.
			if ((miscellaneousWrs == null) || (miscellaneousWrs.TXStatus != miscellaneousWrs.RXStatus) || (miscellaneousWrs.TXStatus != Comms.Errors.NoError) || miscellaneousWrs.RXDataLength < 0)
			{
				retval = false;
			}
			_sendList.Clear();
			return retval;
		}

		///**********************************************************************
		/// <summary>
		/// This function will send a configuration message to the K100.  It checks
		/// all values to make sure they are within bounds, and if not, uses a default
		/// value.  It will build a message packet and send to the UDK.
		/// </summary>
		///<param name="animConfigItems">This is an array of items that contain
		/// all the string values that need to be parsed into the device. Passed from
		/// the EDIT GUI</param>
		///**********************************************************************
		private bool SendAnimConfig(string[] animConfigItems)
		{
			// Each block of 13 fields becomes nine bytes: packed animation/direction/pattern,
			// packed speed/audio feedback, two zero bytes, sequence, shift, two color bytes and a
			// packed audio byte. The input length must be a multiple of 13, because the loop
			// indexes up to j+12 within every block.
			bool retval = true;

			_sendList.Clear();

			ExtendedGaldeNo configurationWrs = new ExtendedGaldeNo(false);

			configurationWrs.TXCommandEnum = (byte)WriteCmds.AnimCfg;
			configurationWrs.TXAddress = _galdeNoAddr;

			List<byte> data = new List<byte>();

			data.Clear();

			int j = 0;

			while (j < animConfigItems.Length)
			{
				// Example: "Flash", "CCW" and "SOS" give 0x02, 0x10 and 0x60, so the first byte is
				// 0x72. A name not in its list contributes 0.
				byte animationTypeFormatted = GetDataBitsForCBValue(animationTypes, animConfigItems[j + 0], 15, 0);
				byte directionTypeFormatted = GetDataBitsForCBValue(directionOptions, animConfigItems[j + 1], 1, 4);
				byte theFirstByte = (byte)(GetDataBitsForCBValue(patternOptions, animConfigItems[j + 2], 7, 5) | directionTypeFormatted | animationTypeFormatted);
				data.Add(theFirstByte);

				// E.g. "Fast" (2) with audio feedback "On" (1 << 2 = 4) gives 0x06.
				byte speedFormatted = GetDataBitsForCBValue(speedOptions, animConfigItems[j + 3], 3, 0);
				byte theSecondByte = (byte)(GetDataBitsForCBValue(audioFeedbackOptions, animConfigItems[j + 4], 3, 2) | speedFormatted);
				data.Add(theSecondByte);

				// Writes two zero bytes; ProcessAnimConfigData skips this word with ReadUInt16.
				Add16bit(0, 0xFFFF, 0.ToString(), (ushort)(0x0000), data);

				// Sequence and shift are sent as parsed numbers; byte.Parse throws on text that is
				// not 0-255.
				byte sequenceType = byte.Parse(animConfigItems[j + 5]);
				data.Add(sequenceType);
				byte shiftAmount = byte.Parse(animConfigItems[j + 6]);
				data.Add(shiftAmount);

				// In a color byte, the low five bits are the color number and the top three the
				// intensity index. E.g. color 6 at "Low" (2 << 5 = 0x40) gives 0x46; numbers above
				// 31 lose their high bits to the mask.
				byte intens1_mask = (byte)(byte.Parse(animConfigItems[j + 7]) & 0x1F);   // Color 1
				byte Color1 = (byte)(GetDataBitsForCBValue(intensityOptions, animConfigItems[j + 8], 7, 5) | intens1_mask);
				data.Add(Color1);
				byte intens2_mask = (byte)(byte.Parse(animConfigItems[j + 9]) & 0x1F);   // Color 2
				byte Color2 = (byte)(GetDataBitsForCBValue(intensityOptions, animConfigItems[j + 10], 7, 5) | intens2_mask);
				data.Add(Color2);

				// The volume index sits in bits 0-1 and the audible index in bits 2-7: "Med" (2)
				// with "Siren" (5 << 2 = 0x14) gives 0x16.
				byte vol_formatted = GetDataBitsForCBValue(volumeOptions, animConfigItems[j + 11], 3, 0);
				byte fullaud_formatter = (byte)(GetDataBitsForCBValue(fullAudibleOptions, animConfigItems[j + 12], 0x3F, 2) | vol_formatted);

				data.Add(fullaud_formatter);
				j += NUM_ANIMATION_FIELDS;
			}

			// Send the defaults for un-used state.
			data.Add(0xFF);
			data.Add(0xFF);
			data.Add(0xFF);
			data.Add(0xFF);
			data.Add(0xFF);
			data.Add(0xFF);
			data.Add(0x00);
			data.Add(0x64);
			data.Add(0x0A);
			data.Add(0x00);

			// The payload is 9 bytes per state plus these 10 trailing bytes, the layout
			// ProcessAnimConfigData reads back (154 bytes for 16 states).
			configurationWrs.TXData = data;
			_sendList.Add(configurationWrs);

			_commsInterface.SyncTXRX(_sendList);

			if ((configurationWrs == null) || (configurationWrs.TXStatus != configurationWrs.RXStatus) || (configurationWrs.TXStatus != Comms.Errors.NoError) || configurationWrs.RXDataLength < 0)
			{
				retval = false;
			}
			_sendList.Clear();
			return retval;
		}

		/// <summary>
		/// Always sends 16 two-byte pairs, reading the first 16 entries as percentages. The list
		/// also needs its count as the last entry, so 17 entries cover both.
		/// </summary>
		private bool SendPwmPfmRangeConfig(string[] configurationTextValues)
		{
			bool retval = true;
			_sendList.Clear();
			ExtendedGaldeNo configurationWrs = new ExtendedGaldeNo(false);

			configurationWrs.TXCommandEnum = (byte)WriteCmds.PwmPfmRangeCfg;
			configurationWrs.TXAddress = _galdeNoAddr;

			List<byte> data = new List<byte>();

			// The last entry holds the count of selected ranges. Slots below that count are flagged
			// enabled, which is count slots.
			int numSelectedPwmPfmRanges = int.Parse(configurationTextValues[configurationTextValues.Length - 1]);

			for (int i = 0; i < NUM_STATE; i++)
			{
				byte enabled = 0;

				if (i < numSelectedPwmPfmRanges)
				{
					enabled = (byte)DisabledEnabled.Enabled;
				}

				// Percent goes in bits 1-7 and the enable flag in bit 0. With a count of 2, slot 0
				// at 50 becomes (50 << 1) | 1 = 101 and slot 2 at 30 becomes 60. The byte cast
				// keeps only the low eight bits, so percentages need to stay within 0-127.
				byte percent = (byte)((int.Parse(configurationTextValues[i])) << (int)PwmPfmRangeCfg.Percent | enabled);
				data.Add(percent);

				byte state = 0;
				// The second byte carries the slot index shifted left by one with bit 0 clear,
				// e.g. slot 3 gives 0x06.
				byte animState = (byte)((i << 1) | state);

				data.Add(animState);
			}

			configurationWrs.TXData = data;
			_sendList.Add(configurationWrs);

			_commsInterface.SyncTXRX(_sendList);
			if ((configurationWrs == null) || (configurationWrs.TXStatus != configurationWrs.RXStatus) || (configurationWrs.TXStatus != Comms.Errors.NoError) || configurationWrs.RXDataLength < 0)
			{
				retval = false;
			}
			_sendList.Clear();
			return retval;
		}

		/// <summary>
		/// Builds a 16-byte payload (two bytes, two 16-bit range limits, two 32-bit times, two
		/// trailing bytes) in the order ProcessPwmPfmConfigData reads them.
		/// </summary>
		private bool SendPwmPfmInputConfig(string[] configurationTextValues)
		{
			bool retval = true;
			_sendList.Clear();

			ExtendedGaldeNo configurationWrs = new ExtendedGaldeNo(false)
			{
				TXAddress = _galdeNoAddr,
				TXCommandEnum = (byte)WriteCmds.PwmPfmCfg
			};

			List<byte> data = new List<byte>();

			data.Add(byte.Parse(configurationTextValues[0]));
			data.Add(byte.Parse(configurationTextValues[1]));
			// Range limits accept 0-10000. Unparsable or larger text falls back to 0 for the first
			// limit and 10000 for the second.
			Add16bit(0, 10000, configurationTextValues[2], 0, data);
			Add16bit(0, 10000, configurationTextValues[3], 10000, data);
			// Times accept 1000-100000. Text outside that range, or unparsable text, gives 1000
			// and 6000 respectively.
			Add32bit(1000, 100000, configurationTextValues[4], 1000, data);
			Add32bit(1000, 100000, configurationTextValues[5], 6000, data);			
			data.Add(byte.Parse(configurationTextValues[6]));
			data.Add(byte.Parse(configurationTextValues[7]));

			configurationWrs.TXData = data;
			_sendList.Add(configurationWrs);

			_commsInterface.SyncTXRX(_sendList);

			if ((configurationWrs == null) || (configurationWrs.TXStatus != configurationWrs.RXStatus) || (configurationWrs.TXStatus != Comms.Errors.NoError) || configurationWrs.RXDataLength < 0)
			{
				retval = false;
			}
			_sendList.Clear();
			return retval;
		}
		/// <summary>
		/// Needs 59 fields: three shared ones, then four channels of 14. Each channel becomes 11
		/// bytes (period, four 16-bit values, two packed flag bytes), giving a 48-byte payload in
		/// the layout ProcessInputConfigData decodes.
		/// </summary>
		private bool SendInputConfig(string[] configurationTextValues)
        {
			bool retval = true;
			_sendList.Clear();

			ExtendedGaldeNo configurationWrs = new ExtendedGaldeNo(false)
			{
				TXAddress = _galdeNoAddr,
				TXCommandEnum = (byte)WriteCmds.InputCfg
			};

			List<byte> data = new List<byte>();

			data.Add(byte.Parse(configurationTextValues[0]));       // Pulse Rate				
			// The default of 2 applies only when the text is not a number in 0-65535.
			Add16bit(0, 0xFFFF, configurationTextValues[1], 2, data);       // delay
			data.Add(byte.Parse(configurationTextValues[2]));       // delay units

			// Channel Configuration Items

			int j = NUM_PRECEDING_INPUT_ITEMS;
			for (int i = 0; i < NUM_CHANNELS; i++)
            {
				data.Add(byte.Parse(configurationTextValues[j]));       // PERIOD

				Add16bit(0, 0xFFFF, configurationTextValues[j + 1], 0, data);
				Add16bit(0, 0xFFFF, configurationTextValues[j + 2], 0, data);
				Add16bit(0, 0xFFFF, configurationTextValues[j + 3], 0, data);
				Add16bit(0, 0xFFFF, configurationTextValues[j + 4], 0, data);

				// build byte out of 5 fields.
				byte polarity = (byte)((byte.Parse(configurationTextValues[j + 5]) & 0x01) << (int)InputCfg.Polarity);
				byte demod_x = (byte)((byte.Parse(configurationTextValues[j + 6]) & 0x01) << (int)InputCfg.DemodX);
				byte demod_y = (byte)((byte.Parse(configurationTextValues[j + 7]) & 0x01) << (int)InputCfg.DemodY);
				byte on_delay_type = (byte)((byte.Parse(configurationTextValues[j + 8]) & 0x01) << 3);
				// Flag byte one holds polarity in bit 0, DemodX in bit 1, DemodY in bit 2,
				// on-delay type in bit 3 and the four-bit field in bits 4-7. E.g. polarity 1,
				// DemodY 1 and field 2 give 0x25.
				byte res1 = (byte)((byte)((byte.Parse(configurationTextValues[j + 9]) & 0x0F) << 4) | on_delay_type | demod_y | demod_x | polarity);

				data.Add(res1);

				// build byte out of remaining 4 fields.
				byte off_delay_type = (byte)(byte.Parse(configurationTextValues[j + 10]) & 0x01);
				byte one_shot_enable = (byte)((byte.Parse(configurationTextValues[j + 11]) & 0x01) << 1);
				byte actuator_style = (byte)((byte.Parse(configurationTextValues[j + 12]) & 0x01) << 2);
				// Flag byte two holds off-delay type in bit 0, one-shot in bit 1, actuator style
				// in bit 2 and the five-bit field in bits 3-7. Each input is masked, so values
				// larger than their field lose their high bits.
				byte res2 = (byte)((byte)((byte.Parse(configurationTextValues[j + 13]) & 0x1F) << 3) | actuator_style | one_shot_enable | off_delay_type);

				data.Add(res2);

				// Advance to the next channel's 14 fields.
				j = j + NUM_INPUT_ITEMS;
			}

			configurationWrs.TXData = data;
			_sendList.Add(configurationWrs);

			_commsInterface.SyncTXRX(_sendList);
			if ((configurationWrs == null) || (configurationWrs.TXStatus != configurationWrs.RXStatus) || (configurationWrs.TXStatus != Comms.Errors.NoError) || configurationWrs.RXDataLength < 0)
			{
				retval = false;
			}
			_sendList.Clear();
			return retval;
		}

		/// <summary>
		/// Needs 96 fields (16 records × 6) and sends 96 bytes, since each record packs into
		/// exactly six bytes.
		/// </summary>
		private bool SendTruthtableConfig(string[] configurationTextValues)
        {
			bool retval = true;
			_sendList.Clear();

			ExtendedGaldeNo configurationWrs = new ExtendedGaldeNo(false)
			{
				TXAddress = _galdeNoAddr,
				TXCommandEnum = (byte)WriteCmds.TruthtableCfg
			};

			List<byte> data = new List<byte>();

			int j = 0;
			for (int i = 0; i < NUM_TRUTHTABLE_RECORDS; i++)
            {
				// Build byte out of 3 fields
				byte latch_inp = (byte)(byte.Parse(configurationTextValues[j]) & 0x3F);
				byte latch_polarity = (byte)((byte.Parse(configurationTextValues[j + 1]) & 0x01) << 6);
				byte latch_enable = (byte)((byte.Parse(configurationTextValues[j + 2]) & 0x01) << 7);
				// Bits 0-5 hold the latch input, bit 6 the polarity and bit 7 the enable flag:
				// input 5 with both flags set gives 0xC5.
				byte res1 = (byte)(latch_enable | latch_polarity | latch_inp);

				data.Add(res1);

				Add16bit(0, 0xFFFF, configurationTextValues[j + 3], 0, data);
				Add16bit(0, 0xFFFF, configurationTextValues[j + 4], 0, data);

				// The animation is sent as a raw byte; byte.Parse throws for text outside 0-255.
				data.Add(byte.Parse(configurationTextValues[j + 5]));

				j = j + NUM_TRUTHTABLE_ITEMS;
			}

			configurationWrs.TXData = data;
			_sendList.Add(configurationWrs);

			_commsInterface.SyncTXRX(_sendList);
			if ((configurationWrs == null) || (configurationWrs.TXStatus != configurationWrs.RXStatus) || (configurationWrs.TXStatus != Comms.Errors.NoError) || configurationWrs.RXDataLength < 0)
			{
				retval = false;
			}
			_sendList.Clear();
			return retval;
		}

		/// <summary>
		/// Appends one byte: the parsed value if it lies in [min, max], otherwise defaultVal.
		/// TryParse sets tmpVal to 0 on failure, which is why the default is assigned again
		/// afterwards.
		/// </summary>
		private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
			byte tmpVal = defaultVal;
			bool parsed = byte.TryParse(val, out tmpVal);

			if (!parsed || (tmpVal < min) || (tmpVal > max))
			{
				tmpVal = defaultVal;
			}
			tmpList.Add(tmpVal);
		}

		/// <summary>
		/// Applies the same range check as Add8bit, then appends the value low byte first. E.g.
		/// 10000 (0x2710) is written as 0x10, 0x27, matching BinaryReader.ReadUInt16 on the read
		/// side.
		/// </summary>
		private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
		{
			ushort tmpVal = defaultVal;
			bool parsed = ushort.TryParse(val, out tmpVal);

			if (!parsed || (tmpVal < min) || (tmpVal > max))
			{
				tmpVal = defaultVal;
			}
			byte hi = (byte)(((tmpVal) >> 8) & 0xFF);
			byte lo = (byte)(((tmpVal) & 0xFF));
			tmpList.Add(lo);
			tmpList.Add(hi);
		}

		/// <summary>
		/// Little-endian, least significant byte first: 6000 (0x1770) becomes 0x70, 0x17, 0x00,
		/// 0x00.
		/// </summary>
		private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
		{
			uint tmpVal = defaultVal;
			bool parsed = uint.TryParse(val, out tmpVal);

			if (!parsed || (tmpVal < min) || (tmpVal > max))
			{
				tmpVal = defaultVal;
			}
			byte hi = (byte)(((tmpVal) >> 24) & 0xFF);
			byte hi2 = (byte)(((tmpVal) >> 16) & 0xFF);			
			byte lo = (byte)(((tmpVal) >> 8) & 0xFF);
			byte lo2 = (byte)(((tmpVal) & 0xFF));
			tmpList.Add(lo2);
			tmpList.Add(lo);
			tmpList.Add(hi2);
			tmpList.Add(hi);
		}

		/// <summary>
		/// Sends command 0xC6. When starting, the payload is a 1 followed by the nine-byte state
		/// encoding used by SendAnimConfig; when stopping, it is all zeros. previewData must hold
		/// at least 13 comma fields when starting.
		/// </summary>
		public bool PreviewNewState(string previewData, bool starting)
		{
			bool retval = false;
			// Create a cancellation token source for the operation. In case we need to cancel.

			var _cancelTokenSource = new CancellationTokenSource();
			this.StopToken = _cancelTokenSource.Token;
			CommsBuffer.Add("Preview K100");

			_sendList.Clear();
			ExtendedGaldeNo configurationWrs = new ExtendedGaldeNo(false);

			configurationWrs.TXAddress = _galdeNoAddr;
			configurationWrs.TXCommandEnum = 0xC6;

			List<byte> data = new List<byte>();

			if (starting)
			{
				string[] stateData = previewData.Split(',');
				data.Add(1);
				byte animationTypeFormatted = GetDataBitsForCBValue(animationTypes, stateData[0], 15, 0);
				byte directionTypeFormatted = GetDataBitsForCBValue(directionOptions, stateData[1], 1, 4);
				byte theFirstByte = (byte)(GetDataBitsForCBValue(patternOptions, stateData[2], 7, 5) | directionTypeFormatted | animationTypeFormatted);
				data.Add(theFirstByte);
				byte speedFormatted = GetDataBitsForCBValue(speedOptions, stateData[3], 3, 0);
				byte theSecondByte = (byte)(GetDataBitsForCBValue(audioFeedbackOptions, stateData[4], 3, 2) | speedFormatted);
				data.Add(theSecondByte);
				Add16bit(0, 0xFFFF, 0.ToString(), (ushort)(0x0000), data);
				byte sequenceType = byte.Parse(stateData[5]);
				data.Add(sequenceType);
				byte shiftAmount = byte.Parse(stateData[6]);
				data.Add(shiftAmount);
				byte intens1_mask = (byte)(byte.Parse(stateData[7]) & 0x1F);   // Color 1
				byte Color1 = (byte)(GetDataBitsForCBValue(intensityOptions, stateData[8], 7, 5) | intens1_mask);
				data.Add(Color1);
				byte intens2_mask = (byte)(byte.Parse(stateData[9]) & 0x1F);   // Color 2
				byte Color2 = (byte)(GetDataBitsForCBValue(intensityOptions, stateData[10], 7, 5) | intens2_mask);
				data.Add(Color2);
				byte vol_formatted = GetDataBitsForCBValue(volumeOptions, stateData[11], 3, 0);
				byte fullaud_formatter = (byte)(GetDataBitsForCBValue(fullAudibleOptions, stateData[12], 0x3F, 2) | vol_formatted);
				data.Add(fullaud_formatter);
				// Two zero bytes pad the start payload to 12 bytes, the same length as the stop
				// payload.
				data.Add((byte)0);
				data.Add((byte)0);
			}
			else
			{
				// The stop request is twelve zero bytes; the first byte is 0 where the start
				// request sends 1.
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
				data.Add(0);
			}
			configurationWrs.TXData = data;
			_sendList.Add(configurationWrs);

			_commsInterface.SyncTXRX(_sendList);

			// Unlike the write methods, this needs a reply of at least five bytes. An empty reply
			// shows a message box, while other failures just return false.
			if ((configurationWrs != null) && (configurationWrs.TXStatus == configurationWrs.RXStatus) &&
				(configurationWrs.TXStatus == Comms.Errors.NoError) && (configurationWrs.RXDataLength >= 5))
			{
				retval = true;
			}
			else if (configurationWrs.RXDataLength == 0)
			{
				MessageBox.Show("No response from device. Please check the comms connection.");
			}

			return retval;
		}


		public bool PreviewState(int a, bool b)
        {
			return false;
        }

		
        /// <summary>
        /// Latches the address and configures the link as RS485_UDK, with the timeout converted
        /// from seconds to milliseconds. It then runs VerifyCommWithDevice on a worker thread.
        /// </summary>
        public async Task<bool> ConnectAsync(
            byte address,
            Parity parity,
            int TimeoutSecs,
            int baudRate,
            int retries,
            string connectionType,
            string commPort,
            string protocol)
        {
            bool retval = false;

            // Create a cancellation token source for the operation. In case we need to cancel.
            var _cancelTokenSource = new CancellationTokenSource();

            // Latch any user entered values (which may be different from what appears on the UI).
            _galdeNoAddr = address;

            // Go ahead and assign the cancel token and "Handle Timeouts" settings so that they are valid even if we didn't get past "VerifyCommWithDevice()".
            this._commsInterface.ConfigureComms(
                Comms.TimeoutPolicy.HandleInChild,
                15,
				commPort,
                Comms.ConnectionType.RS485_UDK,
                retries,
                baudRate,
                TimeoutSecs * 1000,
                parity,
                _cancelTokenSource.Token);

            // Connected is set before verification and cleared if verification fails, so after the
            // await it matches the verification result.
            Connected = true;

            bool result = await Task.Run(() => VerifyCommWithDevice());

            if (result == false)
            {
                Connected = false;
            }
            else
            {
                retval = true;
            }

            // Cleanup our Task.Run().
            _cancelTokenSource.Dispose();

            return retval;
        }

		/// <summary>
		/// Holds CommsLock and switches timeout handling to HandleInChild for the exchange. A
		/// galdenoaddress of 0 means the stored address is used. Returns true only when both
		/// statuses are NoError and at least five bytes came back.
		/// </summary>
		public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {

			bool retval = false;
			lock (CommsLock)
			{
				_commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HandleInChild;

				CommsBuffer.Add("Verify Comms with Device");
				// If an address isn't provided by the caller, assume they want us to use our device's address.
				if (galdenoaddress == 0x00)
				{
					galdenoaddress = _galdeNoAddr;
				}
				// Next, clear any pending messages in the send list.
				_sendList.Clear();

				// Request version information from the device.
				ExtendedGaldeNo configurationWrs = new ExtendedGaldeNo(false)
				{
					TXAddress = galdenoaddress,
					TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest
				};

				_sendList.Add(configurationWrs);
				_commsInterface.SyncTXRX(_sendList);
				if ((configurationWrs != null) && (configurationWrs.TXStatus == Comms.Errors.NoError) && (configurationWrs.RXStatus == Comms.Errors.NoError) && configurationWrs.RXDataLength >= 5)
					{
					// Successfully got a response from the device.
					// We expect a 4-byte serial number followed by a 1-byte version number.
					uint serialnumber = BitConverter.ToUInt32(configurationWrs.RXData.Take(4).ToList().ToArray(), 0);
					string sn = serialnumber.ToString();
					byte firmwareVersion = configurationWrs.RXData.Skip(4).First();
					// The version byte keeps the major number in its high nibble and the minor in
					// its low nibble. So 0x23 gives Version 2.3, which is parsed with en-US rules
					// to the double 2.3.
					byte major = (byte)(firmwareVersion & 0xF0);
					byte minor = (byte)(firmwareVersion & 0x0F);									 
					major = (byte)(major >> 4);
					Version result = new Version(major, minor);
					CultureInfo culture2 = new CultureInfo("en-US");
					Double thisDevicesVersion = Double.Parse(result.ToString(), culture2);

					retval = true;
				}
				else
				{
					// When trying to lookup the Firmware revision, if we didn't get a response we assume a comm fault.
					retval = false;
				}
				// Restored before leaving the lock, on both the success and the failure branch.
				_commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HandleInCaller;
			}
			return retval;
        }

		
        public string DeviceName() { return _devName; }
        
        /// <summary>
        /// Returns the same collection as CommsBuffer.
        /// </summary>
        public ObservableCollection<string> GetCommsTraffic() { return CommsBuffer; }

		/// <summary>
		/// Sends all eight read requests in one SyncTXRX batch and builds text only if every reply
		/// has data; otherwise it returns an empty string. Sections always appear in the order
		/// config, color, op mode, animation, PWM/PFM, range, input, truth table, each followed by
		/// a colon, whatever the send order.
		/// </summary>
		public string ReadConfiguration()
		{
			string retval = string.Empty;

			// setup cancellation token
			CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
			this.StopToken = _cancelTokenSource.Token;

			ExtendedGaldeNo Configuration_Rq = new ExtendedGaldeNo(false);
			ExtendedGaldeNo AnimationConfig_Rq = new ExtendedGaldeNo(false);
			ExtendedGaldeNo ColorConfig_Rq = new ExtendedGaldeNo(false);
			ExtendedGaldeNo OpModeConfig_Rq = new ExtendedGaldeNo(false);
			ExtendedGaldeNo PwmPfmConfig_Rq = new ExtendedGaldeNo(false);
			ExtendedGaldeNo PwmPfmRangeConfig_Rq = new ExtendedGaldeNo(false);
			ExtendedGaldeNo TruthtableConfig_Rq = new ExtendedGaldeNo(false);
			ExtendedGaldeNo InputConfig_Rq = new ExtendedGaldeNo(false);

			// Next, clear any pending messages in the send list.
			_sendList.Clear();

			// Request Config from the UDK/device.
			Configuration_Rq.TXAddress = AnimationConfig_Rq.TXAddress = ColorConfig_Rq.TXAddress = OpModeConfig_Rq.TXAddress = PwmPfmConfig_Rq.TXAddress = PwmPfmRangeConfig_Rq.TXAddress = TruthtableConfig_Rq.TXAddress = InputConfig_Rq.TXAddress = _galdeNoAddr;
			Configuration_Rq.TXCommandEnum = (byte)ReadCmds.Configuration;
			AnimationConfig_Rq.TXCommandEnum = (byte)ReadCmds.AnimCfg;
			ColorConfig_Rq.TXCommandEnum = (byte)ReadCmds.ColorCfg;
			OpModeConfig_Rq.TXCommandEnum = (byte)ReadCmds.OpMode;
			PwmPfmConfig_Rq.TXCommandEnum = (byte)ReadCmds.PwmPfmCfg;
			PwmPfmRangeConfig_Rq.TXCommandEnum = (byte)ReadCmds.PwmPfmRangeCfg;
			TruthtableConfig_Rq.TXCommandEnum = (byte)ReadCmds.TruthTableCfg;
			InputConfig_Rq.TXCommandEnum = (byte)ReadCmds.InputCfg;

			_sendList.Add(Configuration_Rq);
			_sendList.Add(AnimationConfig_Rq);
			_sendList.Add(ColorConfig_Rq);
			_sendList.Add(OpModeConfig_Rq);
			_sendList.Add(PwmPfmRangeConfig_Rq);
			_sendList.Add(PwmPfmConfig_Rq);
			_sendList.Add(InputConfig_Rq);
			_sendList.Add(TruthtableConfig_Rq);

			try
			{
				_commsInterface.SyncTXRX(_sendList);

				if ((Configuration_Rq.RXDataLength > 0) && (AnimationConfig_Rq.RXDataLength > 0) &&
					(ColorConfig_Rq.RXDataLength > 0) && (OpModeConfig_Rq.RXDataLength > 0) &&
					(PwmPfmConfig_Rq.RXDataLength > 0) && (PwmPfmRangeConfig_Rq.RXDataLength > 0) &&
					(TruthtableConfig_Rq.RXDataLength > 0) && (InputConfig_Rq.RXDataLength > 0))
				{
					// device configuration processing
					retval = ProcessConfigData(Configuration_Rq.RXData) + ":";

					// color configuration processing
					retval = retval + ProcessColorConfigData(ColorConfig_Rq.RXData) + ":";

					// opmode processing
					retval = retval + ProcessOpModeConfigData(OpModeConfig_Rq.RXData) + ":";

					// k100 animation config processing
					retval = retval + ProcessAnimConfigData(AnimationConfig_Rq.RXData) + ":";

					// data we want to display PwmPfm ranges.
					retval = retval + ProcessPwmPfmConfigData(PwmPfmConfig_Rq.RXData) + ":";

					// the range data we want to view.
					retval = retval + ProcessPwmPfmRangeConfigData(PwmPfmRangeConfig_Rq.RXData) + ":";

					// input data
					retval = retval + ProcessInputConfigData(InputConfig_Rq.RXData) + ":";

					// truthtable data
					retval = retval + ProcessTruthtableConfigData(TruthtableConfig_Rq.RXData) + ":";
				}
			}
			catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is IndexOutOfRangeException)
			{
				// Only argument-out-of-range and index-out-of-range exceptions are handled here,
				// e.g. a reply shorter than a decoder indexes. Sections appended before the
				// exception stay in the returned text.
				MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
			}
			return retval;
		}

		/// <summary>
		/// Needs nine bytes: serial (0-3), config version (4) and flags (5-8). Each value is
		/// followed by a comma, so the section text ends with one.
		/// </summary>
		private string ProcessConfigData(List<byte> rXData)
        {
			string tmp = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			StringBuilder retval = new StringBuilder();

			uint serialNumber = BitConverter.ToUInt32(retvalBytes, 0);
			byte cfgVer = retvalBytes[4];
			uint flags = BitConverter.ToUInt32(retvalBytes, 5);
			retval.AppendFormat("{0},", serialNumber);
			retval.AppendFormat("{0},", cfgVer);
			retval.AppendFormat("{0},", flags);

			return retval.ToString();
        }

		/// <summary>
		/// Needs 70 bytes: 28 16-bit values from the first 56 bytes, then 14 single bytes from
		/// offsets 56-69, the last one written without a comma; 42 values in all.
		/// </summary>
		private string ProcessColorConfigData(List<byte> rXData)
        {
			string tmp = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			StringBuilder retval = new StringBuilder();

			for (int i = 0; i < (NUM_COLORS * NUM_BYTES_PER_COLOR); i+=2)
            {
				ushort product = BitConverter.ToUInt16(retvalBytes, i);
				retval.AppendFormat("{0},", product);
			}

			for (int j = (NUM_COLORS * NUM_BYTES_PER_COLOR); j < ((NUM_COLORS * NUM_BYTES_PER_COLOR) + NUM_COLORS); j++)
            {
				if (j == ((NUM_COLORS * NUM_BYTES_PER_COLOR) + NUM_COLORS - 1))
                {
					retval.AppendFormat("{0}", retvalBytes[j]);
				}
				else
                {
					retval.AppendFormat("{0},", retvalBytes[j]);
				}
			}
			return retval.ToString();
		}

		/// <summary>
		/// Uses only the first reply byte.
		/// </summary>
		private string ProcessOpModeConfigData(List<byte> rXData)
        {
			string tmp = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			StringBuilder retval = new StringBuilder();
			retval.AppendFormat("{0}", retvalBytes[0]);
			return retval.ToString();
		}

		/// <summary>
		/// Reverses SendAnimConfig over 154 bytes: 16 nine-byte states of 13 values each, then the
		/// ten trailing bytes. Each state's text ends with a comma, so the trailing values follow
		/// directly.
		/// </summary>
		private string ProcessAnimConfigData(List<byte> rXData)
        {
			var tmp = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			StringBuilder retval = new StringBuilder();

			using (var stream = new MemoryStream(retvalBytes))
			using (var reader = new BinaryReader(stream))
			{
				for (int i = 0; i < NUM_STATE; i++)
				{
					// STATE 1-16
					byte reg0 = reader.ReadByte();
					// ConvertData extracts each field; for 0x72 it gives animation 2, direction 1
					// and pattern 3.
					int animationType = ConvertData(reg0, 0x0F, 0);
					int direction = ConvertData(reg0, 0x01, 4);
					int pattern = ConvertData(reg0, 0x07, 5);

					byte reg1 = reader.ReadByte();
					int speed = ConvertData(reg1, 3, 0);
					int audio_fb = ConvertData(reg1, 3, 2);

					reader.ReadUInt16();

					byte seqType = reader.ReadByte();
					byte shiftAmount = reader.ReadByte();
					// Only the low three bits of the shift byte are reported, while seqType is
					// passed through whole.
					int shift = ConvertData(shiftAmount, 0x07, 0);

					byte reg6 = reader.ReadByte();
					int c1 = ConvertData(reg6, 0x1F, 0);
					int c1_int = ConvertData(reg6, 0x07, 5);

					byte reg7 = reader.ReadByte();
					int c2 = ConvertData(reg7, 0x1F, 0);
					int c2_int = ConvertData(reg7, 0x07, 5);

					byte reg8 = reader.ReadByte();
					int vol = ConvertData(reg8, 3, 0);
					int Type = ConvertData(reg8, 0x3F, 2);

					// vol is two bits (0-3), so it always indexes volumeOptions; Type is six bits
					// (0-63); values of 14 or more have no name and are treated as empty.
					string volume = volumeOptions[vol];
					string audible = (Type < fullAudibleOptions.Length) ? fullAudibleOptions[Type] : string.Empty;

					// Volume and audible values are reported as positions in the editor lists, and
					// a name missing there becomes 0. E.g. volume bits 3 ("High") report 2 and
					// audible 9 ("Jingle") reports 8.
					int itemToFind = 0;
					if (proEditorVolumeOptions.Contains(volume))
					{
						itemToFind = Array.IndexOf(proEditorVolumeOptions, volume);
					}
					int itemTypeToFind = 0;
					if (proEditorAudibleOptions.Contains(audible))
					{
						itemTypeToFind = Array.IndexOf(proEditorAudibleOptions, audible);
					}

					string state = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},", animationType, direction, pattern, speed, audio_fb, seqType, shift, c1, c1_int, c2, c2_int, itemToFind, itemTypeToFind);

					retval.Append(state);
				}

				byte cb_rxNow_animation_type_0 = reader.ReadByte();
				byte cb_rxNow_animation_type_1 = reader.ReadByte();
				byte cb_rxNow_animation_type_2 = reader.ReadByte();
				byte cb_rxNow_animation_type_3 = reader.ReadByte();
				byte cb_rxNow_animation_type_4 = reader.ReadByte();
				byte cb_rxNow_animation_type_5 = reader.ReadByte();
				byte reg60 = reader.ReadByte();
				byte reg61 = reader.ReadByte();
				byte reg62 = reader.ReadByte();
				byte reg63 = reader.ReadByte();

				string commonCfg = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", cb_rxNow_animation_type_0, cb_rxNow_animation_type_1, cb_rxNow_animation_type_2, cb_rxNow_animation_type_3, cb_rxNow_animation_type_4, cb_rxNow_animation_type_5, reg60, reg61, reg62, reg63);
				retval.Append(commonCfg);
			}
			return retval.ToString();
		}

		/// <summary>
		/// Reports 16 percentages plus a count. Slots are counted only up to the first disabled
		/// one; that slot and all later ones report 0 even if enabled. E.g. enable flags 1,1,0,1
		/// give two percentages, fourteen zeros and a count of 2.
		/// </summary>
		private string ProcessPwmPfmRangeConfigData(List<byte> rXData)
        {
			var tmp = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			StringBuilder retval = new StringBuilder();
			int numEnabledPwmPfmRanges = 0;
			bool done = false;
			using (var stream = new MemoryStream(retvalBytes))
			using (var reader = new BinaryReader(stream))
			{
				for (int i = 0; i < NUM_STATE; i++)
				{
					byte reg0 = reader.ReadByte();
					byte reg1 = reader.ReadByte();
					int enabled = ConvertData(reg0, 1, (int)PwmPfmRangeCfg.Enabled);
					int per = ConvertData(reg0, 0x7F, (int)PwmPfmRangeCfg.Percent);
					if (enabled == (int)DisabledEnabled.Enabled)
					{
						if (!done)
						{
							numEnabledPwmPfmRanges++;
							retval.AppendFormat("{0},", per);
						}
						else
						{
							retval.AppendFormat("{0},", 0);
						}
					}
					else
                    {
						done = true;
						retval.AppendFormat("{0},", 0);
					}
				}
			}
			// The count is forced into 1-16, so a reply with no enabled slot still reports 1.
			if ((numEnabledPwmPfmRanges < 1) || (numEnabledPwmPfmRanges > NUM_STATE))
			{
				numEnabledPwmPfmRanges = 1;
			}
			retval.AppendFormat("{0}", numEnabledPwmPfmRanges);
			return retval.ToString();
		}

		/// <summary>
		/// Reads 16 bytes in the order SendPwmPfmInputConfig writes them and returns eight
		/// comma-separated values with no trailing comma.
		/// </summary>
		private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
			string retval = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			using (var stream = new MemoryStream(retvalBytes))
			using (var reader = new BinaryReader(stream))
			{
				byte pulse_rate = reader.ReadByte();
				byte delay = reader.ReadByte();
				ushort range_min_cmd = reader.ReadUInt16();
				ushort range_high_cmd = reader.ReadUInt16();
				uint pwm_high_us = reader.ReadUInt32();
				uint pwm_low_us = reader.ReadUInt32();
				byte pwm_pfm_type = reader.ReadByte();
				byte scaled = reader.ReadByte();

				// Pulse_rate
				// Delay
				// PWM_Range_MIN
				// PWM_Range_MAX
				// PWM_High
				// PWM_LOW

				retval = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", pulse_rate, delay, range_min_cmd, range_high_cmd, pwm_high_us, pwm_low_us, pwm_pfm_type, scaled);

	
			}
			return retval;
        }

		/// <summary>
		/// Decodes the 48-byte layout SendInputConfig writes into 59 values. Every channel value is
		/// prefixed by a comma, so there is no trailing one.
		/// </summary>
		private string ProcessInputConfigData(List<byte> rXData)
        {
			string tmp = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			StringBuilder retval = new StringBuilder();
			using (var stream = new MemoryStream(retvalBytes))
			using (var reader = new BinaryReader(stream))
			{
				byte pulseRate = reader.ReadByte();
				ushort delay = reader.ReadUInt16();
				byte delayUnits = reader.ReadByte();
				retval.AppendFormat("{0},{1},{2}", pulseRate, delay, delayUnits);

				for (int i = 0; i < NUM_CHANNELS; i++)
				{
					byte period = reader.ReadByte();

					// u16 "PWM"...
					ushort clken_on_pwm_max = reader.ReadUInt16();
					ushort clken_on_pwm_min = reader.ReadUInt16();
					ushort clken_off_pwm_max = reader.ReadUInt16();
					ushort clken_off_pwm_min = reader.ReadUInt16();

					byte reg25 = reader.ReadByte();
					byte reg26 = reader.ReadByte();

					// These bit positions mirror the packing in SendInputConfig, so reading back
					// and writing again keeps every field.
					int clken_polarity = ConvertData(reg25, 0x01, (int)InputCfg.Polarity);
					int clken_DEMOD_X = ConvertData(reg25, 0x01, (int)InputCfg.DemodX);
					int clken_DEMOD_Y = ConvertData(reg25, 0x01, (int)InputCfg.DemodY);
					int clken_on_ms_timer_type = ConvertData(reg25, 0x01, 3);
					int res1 = ConvertData(reg25, 0x0F, 4);

					int clken_off_ms_timer_type = ConvertData(reg26, 0x01, 0);
					int clken_one_shot_enable = ConvertData(reg26, 0x01, 1);
					int clken_actuator_style = ConvertData(reg26, 0x01, 2);
					int res2 = ConvertData(reg26, 0x1F, 3);
					retval.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13}", period, clken_on_pwm_max, clken_on_pwm_min, clken_off_pwm_max, clken_off_pwm_min, clken_polarity, clken_DEMOD_X, clken_DEMOD_Y, clken_on_ms_timer_type, res1, clken_off_ms_timer_type, clken_one_shot_enable, clken_actuator_style, res2);


				}
			}

			return retval.ToString();
        }

		/// <summary>
		/// Reads 16 six-byte records into 96 values; the final Trim removes the last comma.
		/// </summary>
		private string ProcessTruthtableConfigData(List<byte> rXData)
        {
			var tmp = string.Empty;
			byte[] retvalBytes = rXData.ToArray();

			StringBuilder retval = new StringBuilder();

			using (var stream = new MemoryStream(retvalBytes))
			using (var reader = new BinaryReader(stream))
			{
				for (int i = 0; i < NUM_TRUTHTABLE_RECORDS; i++)
				{
					byte reg0 = reader.ReadByte();

					int clken_latch_input = ConvertData(reg0, 0x3F, (int)TruthtableCfg.LatchInput);
					int clken_latch_polarity = ConvertData(reg0, 0x01, 6);
					int clken_latch_enabled = ConvertData(reg0, 0x01, 7);
					ushort clken_on_ms = reader.ReadUInt16();
					ushort clken_off_ms = reader.ReadUInt16();
					byte animation = reader.ReadByte();
					retval.AppendFormat("{0},{1},{2},{3},{4},{5},", clken_latch_input, clken_latch_polarity, clken_latch_enabled, clken_on_ms, clken_off_ms, animation);


				}
			}

			return retval.ToString().Trim(new Char[] { ',' });
		}

		/// <summary>
		/// Shifts right, then masks. E.g. (0x46 &gt;&gt; 5) &amp; 0x07 = 2 and 0x46 &amp; 0x1F = 6
		/// recover the intensity and color written by SendAnimConfig.
		/// </summary>
		private int ConvertData(byte theByte, byte mask, byte shift)
        {
			return ((((Convert.ToInt32(theByte) >> shift) & mask)));
		}

		private byte GetDataBitsForCBValue(string[] options, string value, byte mask, int shift)
        {
			// IMPORTANT
			// All strings that are in the GUI Combo Boxes MUST NOT HAVE SAME NAME

			// This function find a string in the options, which usually match combobox strings
			// it finds the index (only 1 byte)
			// masks it
			// shifts it so that its in the correct location.
			// Returns it to the value that the GUI will send to the Padded CB, that corresponds to the value.
			byte retval = 0;
			// A name that is not found gives 0, the same value as the first entry. Array.IndexOf
			// returns the first match, so a repeated name always resolves to its first position.
			if (options.Contains(value))
			{
				retval = (byte)Array.IndexOf(options, value);
				// Masking before shifting keeps the index inside its field: index 5 with mask 3
				// becomes 1.
				retval = (byte)((retval & mask) << shift);
			}
			return retval;
		}

		/// <summary>
		/// Returns the raw index of textVal, or 0 when it is absent, with no mask or shift.
		/// </summary>
		private byte ConvertStringValueToByte(string[] options, string textVal)
        {
			byte retval = 0;
			if (options.Contains(textVal))
			{
				retval = (byte)Array.IndexOf(options, textVal);
			}

			return retval;
		}
	}
}
