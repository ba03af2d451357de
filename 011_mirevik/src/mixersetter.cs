/*
 * Reads and sets Windows mixer volumes and mutes through the winmm mixer API, marshalling the
 * native mixer structures by hand. The static GetVolume() and SetVolume(int) each open mixer 0,
 * find the speaker destination's volume control with GetVolumeControl, work in raw control units
 * and close the handle again. The other path begins with OpenMixer, which keeps its handle in the
 * static hMixerHandle and fills the static uMixerControls array with volume and mute controls.
 * SetVolume(VOL_CONTROL), GetVolume(VOL_CONTROL), SetMute and GetMute then use that shared state
 * through SetControlValue and GetControlValue, and CloseMixer releases the handle.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace mirevik
{
    /// <summary>
    /// CloseMixer, SetVolume(VOL_CONTROL) and GetVolume(VOL_CONTROL) are instance methods but act
    /// on the static handle and array, so every instance shares one open mixer.
    /// </summary>
    public class mixersetter
    {
        /// <summary>
        /// Every mixer call here is compared against this code, and any other result counts as
        /// failure.
        /// </summary>
        public const int MMSYSERR_NOERROR = 0;
        public const int MAXPNAMELEN = 32;
        public const int MIXER_LONG_NAME_CHARS = 64;
        public const int MIXER_SHORT_NAME_CHARS = 16;
        /// <summary>
        /// Tells mixerGetLineInfoA to find the line by the dwComponentType set in the MIXERLINE
        /// rather than by index.
        /// </summary>
        public const int MIXER_GETLINEINFOF_COMPONENTTYPE = 0x3;
        public const int MIXER_GETCONTROLDETAILSF_VALUE = 0;
        /// <summary>
        /// Asks mixerGetLineControlsA for the single control whose type is given in dwControl.
        /// </summary>
        public const int MIXER_GETLINECONTROLSF_ONEBYTYPE = 0x2;
        public const int MIXER_SETCONTROLDETAILSF_VALUE = 0;
        public const int MIXERLINE_COMPONENTTYPE_DST_FIRST = 0x0;
        public const int MIXERLINE_COMPONENTTYPE_SRC_FIRST = 0x1000;
        /// <summary>
        /// Destination types count up from 0 and source types from 0x1000, so speakers is 4,
        /// microphone is 0x1003 and line-in is 0x1002.
        /// </summary>
        public const int MIXERLINE_COMPONENTTYPE_DST_SPEAKERS = MIXERLINE_COMPONENTTYPE_DST_FIRST + 4;
        public const int MIXERLINE_COMPONENTTYPE_SRC_MICROPHONE = MIXERLINE_COMPONENTTYPE_SRC_FIRST + 3;
        public const int MIXERLINE_COMPONENTTYPE_SRC_LINE = MIXERLINE_COMPONENTTYPE_SRC_FIRST + 2;
        public const int MIXERCONTROL_CT_CLASS_FADER = 0x50000000;
        public const int MIXERCONTROL_CT_UNITS_UNSIGNED = 0x30000;
        /// <summary>
        /// 0x50000000 | 0x30000 gives 0x50030000, so the volume type below is 0x50030001.
        /// </summary>
        public const int MIXERCONTROL_CONTROLTYPE_FADER = MIXERCONTROL_CT_CLASS_FADER | MIXERCONTROL_CT_UNITS_UNSIGNED;
        public const int MIXERCONTROL_CONTROLTYPE_VOLUME = MIXERCONTROL_CONTROLTYPE_FADER + 1;

        /// <summary>
        /// Mixer error codes start at 1024, so MIXERR_INVALLINE is 1024 and both MIXERR_INVALVALUE
        /// and MIXERR_LASTERROR are 1026.
        /// </summary>
        private const int MIXERR_BASE = 1024;
        private const int MIXERR_INVALLINE = MIXERR_BASE + 0;
        private const int MIXERR_INVALCONTROL = MIXERR_BASE + 1;
        private const int MIXERR_INVALVALUE = MIXERR_BASE + 2;
        private const int MIXERR_LASTERROR = MIXERR_BASE + 2;

        /// <summary>
        /// unchecked keeps the 0x80000000 bit pattern, which is outside int's range, as the
        /// negative int -2147483648.
        /// </summary>
        private const int MIXER_OBJECTF_HANDLE = unchecked((int)0x80000000);
        private const long MIXER_OBJECTF_MIXER = 0x0;
        private const long MIXER_OBJECTF_HMIXER = MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_MIXER;
        private const int MIXER_OBJECTF_WAVEOUT = 0x10000000;
        private const int MIXER_OBJECTF_HWAVEOUT = MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_WAVEOUT;
        private const int MIXER_OBJECTF_WAVEIN = 0x20000000;
        private const int MIXER_OBJECTF_HWAVEIN = MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_WAVEIN;
        private const int MIXER_OBJECTF_MIDIOUT = 0x30000000;
        private const int MIXER_OBJECTF_HMIDIOUT = MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_MIDIOUT;
        private const int MIXER_OBJECTF_MIDIIN = 0x40000000;
        private const int MIXER_OBJECTF_HMIDIIN = MIXER_OBJECTF_HANDLE | MIXER_OBJECTF_MIDIIN;
        private const int MIXER_OBJECTF_AUX = 0x50000000;

        /// <summary>
        /// OpenMixer fills this table and the get/set methods read it. Slots 0 to 6 hold the
        /// VOL_CONTROL volumes and slots 7 to 13 hold the MUTE_CONTROL mutes. OpenMixer fills no
        /// slot above 13.
        /// </summary>
        public static MIXERCONTROL[] uMixerControls = new MIXERCONTROL[21];
        /// <summary>
        /// Set by OpenMixer and used by SetMute, GetMute and the VOL_CONTROL overloads of SetVolume
        /// and GetVolume. CloseMixer sets it back to 0.
        /// </summary>
        public static int hMixerHandle;

        /// <summary>
        /// Values 0 to 6 are indexes into uMixerControls, one for each line's volume control.
        /// </summary>
        public enum VOL_CONTROL
        {
            SPEAKER,
            LINEIN,
            MICROPHONE,
            SYNTHESIZER,
            COMPACTDISC,
            WAVEOUT,
            AUXILIARY
        }

        /// <summary>
        /// Starts at 7 so that mute indexes follow the volume ones in the same array without
        /// overlap: LINEIN_MUTE is 8 and AUXILIARY_MUTE is 13.
        /// </summary>
        public enum MUTE_CONTROL
        {
            SPEAKER_MUTE = 7,
            LINEIN_MUTE,
            MICROPHONE_MUTE,
            SYNTHESIZER_MUTE,
            COMPACTDISC_MUTE,
            WAVEOUT_MUTE,
            AUXILIARY_MUTE
        }

        private const long MIXERLINE_LINEF_ACTIVE = 0x1;
        private const long MIXERLINE_LINEF_DISCONNECTED = 0x00008000;
        private const int MIXERLINE_LINEF_SOURCE = unchecked((int)0x80000000);

        private const int MIXERLINE_COMPONENTTYPE_DST_UNDEFINED = MIXERLINE_COMPONENTTYPE_DST_FIRST + 0;
        private const int MIXERLINE_COMPONENTTYPE_DST_DIGITAL = MIXERLINE_COMPONENTTYPE_DST_FIRST + 1;
        private const int MIXERLINE_COMPONENTTYPE_DST_LINE = MIXERLINE_COMPONENTTYPE_DST_FIRST + 2;
        private const int MIXERLINE_COMPONENTTYPE_DST_MONITOR = MIXERLINE_COMPONENTTYPE_DST_FIRST + 3;
        private const int MIXERLINE_COMPONENTTYPE_DST_HEADPHONES = MIXERLINE_COMPONENTTYPE_DST_FIRST + 5;
        private const int MIXERLINE_COMPONENTTYPE_DST_TELEPHONE = MIXERLINE_COMPONENTTYPE_DST_FIRST + 6;
        private const int MIXERLINE_COMPONENTTYPE_DST_WAVEIN = MIXERLINE_COMPONENTTYPE_DST_FIRST + 7;

        private const int MIXERLINE_COMPONENTTYPE_SRC_SYNTHESIZER = MIXERLINE_COMPONENTTYPE_SRC_FIRST + 4;
        private const int MIXERLINE_COMPONENTTYPE_SRC_COMPACTDISC = MIXERLINE_COMPONENTTYPE_SRC_FIRST + 5;
        private const int MIXERLINE_COMPONENTTYPE_SRC_PCSPEAKER = MIXERLINE_COMPONENTTYPE_SRC_FIRST + 7;
        private const int MIXERLINE_COMPONENTTYPE_SRC_WAVEOUT = MIXERLINE_COMPONENTTYPE_SRC_FIRST + 8;
        private const int MIXERLINE_COMPONENTTYPE_SRC_AUXILIARY = MIXERLINE_COMPONENTTYPE_SRC_FIRST + 9;

        private const int MIXERLINE_TARGETTYPE_UNDEFINED = 0;
        private const int MIXERLINE_TARGETTYPE_WAVEOUT = 1;
        private const int MIXERLINE_TARGETTYPE_WAVEIN = 2;
        private const int MIXERLINE_TARGETTYPE_MIDIOUT = 3;
        private const int MIXERLINE_TARGETTYPE_MIDIIN = 4;
        private const int MIXERLINE_TARGETTYPE_AUX = 5;

        private const long MIXERCONTROL_CONTROLF_UNIFORM = 0x1;
        private const long MIXERCONTROL_CONTROLF_MULTIPLE = 0x2;
        private const int MIXERCONTROL_CONTROLF_DISABLED = unchecked((int)0x80000000);

        private const int MIXERCONTROL_CT_CLASS_SWITCH = 0x20000000;
        private const long MIXERCONTROL_CT_SC_SWITCH_BOOLEAN = 0x0;
        private const int MIXERCONTROL_CT_UNITS_BOOLEAN = 0x00010000;
        /// <summary>
        /// 0x20000000 | 0 | 0x10000 gives 0x20010000, so the mute type is 0x20010002. OpenMixer
        /// casts it to int for the lookup.
        /// </summary>
        private const long MIXERCONTROL_CONTROLTYPE_BOOLEAN = MIXERCONTROL_CT_CLASS_SWITCH | MIXERCONTROL_CT_SC_SWITCH_BOOLEAN | MIXERCONTROL_CT_UNITS_BOOLEAN;
        private const long MIXERCONTROL_CONTROLTYPE_MUTE = MIXERCONTROL_CONTROLTYPE_BOOLEAN + 2;
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetLineInfoA")]
        private static extern int mixerGetLineInfo(int hmxobj, MIXERLINE pmxl, int fdwInfo);
        /// <summary>
        /// Handles from GlobalAlloc are locked with GlobalLock to get the pointer passed to the
        /// mixer, then released with GlobalFree after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GlobalAlloc")]
        private static extern int GlobalAlloc(int wFlags, int dwBytes);
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GlobalLock")]
        private static extern IntPtr GlobalLock(int hMem);
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GlobalFree")]
        private static extern int GlobalFree(int hMem);
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetLineControlsA")]
        private static extern int mixerGetLineControls(int hmxobj, MIXERLINECONTROLS pmxlc, int fdwControls);
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyStructFromPtr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.AsAny)] object @struct, IntPtr ptr, int cb);
        /// <summary>
        /// RtlMoveMemory is bound with AsAny so that SetControlValue can copy a struct's bytes
        /// straight to an unmanaged pointer; cb is the byte count.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyPtrFromStruct(IntPtr ptr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.AsAny)] object @struct, int cb);

        public struct MIXERCAPS
        {
            public int wMid;
            public int wPid;
            public int vDriverVersion;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MAXPNAMELEN)]
            public string szPname;
            public int fdwSupport;
            public int cDestinations;
        }
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerClose", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerClose(int hmx);
        /// <summary>
        /// Takes the details by ref so the native call sees the paDetails pointer. The value itself
        /// goes into the buffer that paDetails points to, not into this struct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetControlDetailsA", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerGetControlDetailsA(int hmxobj, ref MIXERCONTROLDETAILS pmxcd, int fdwDetails);

        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetDevCapsA", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerGetDevCapsA(int uMxId, MIXERCAPS pmxcaps, int cbmxcaps);
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetID", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerGetID(int hmxobj, int pumxID, int fdwId);
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetLineControlsA", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerGetLineControlsA(int hmxobj, ref MIXERLINECONTROLS pmxlc, int fdwControls);
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetLineInfoA", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerGetLineInfoA(int hmxobj, ref MIXERLINE pmxl, int fdwInfo);
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerGetNumDevs", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerGetNumDevs();
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerMessage", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerMessage(int hmx, int uMsg, int dwParam1, int dwParam2);
        /// <summary>
        /// Writes the opened handle into phmx. Every caller here passes 0 for the callback,
        /// instance and flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerOpen", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerOpen(ref int phmx, int uMxId, int dwCallback, int dwInstance, int fdwOpen);
        /// <summary>
        /// The new value is taken from the buffer at pmxcd.paDetails, so that buffer must be filled
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mixerSetControlDetails", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int mixerSetControlDetails(int hmxobj, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] ref MIXERCONTROLDETAILS pmxcd, int fdwDetails);

        /// <summary>
        /// Describes one get or set. cbDetails is the size of one item at paDetails, and with
        /// cChannels 1 and item 0 the buffer holds a single MIXERCONTROLDETAILS_UNSIGNED.
        /// </summary>
        public struct MIXERCONTROLDETAILS
        {
            public int cbStruct;
            public int dwControlID;
            public int cChannels;
            public int item;
            public int cbDetails;
            public IntPtr paDetails;
        }

        /// <summary>
        /// Field order and the fixed ByValTStr sizes set the marshalled layout that PtrToStructure
        /// reads. lMinimum and lMaximum give the range the set methods clamp to and scale by.
        /// </summary>
        public struct MIXERCONTROL
        {
            public int cbStruct;
            public int dwControlID;
            public int dwControlType;
            public int fdwControl;
            public int cMultipleItems;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MIXER_SHORT_NAME_CHARS)]
            public string szShortName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MIXER_LONG_NAME_CHARS)]
            public string szName;
            public int lMinimum;
            public int lMaximum;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int reserved;
        }

        /// <summary>
        /// A single 4-byte value, the element that paDetails points at for volume and mute reads
        /// and writes.
        /// </summary>
        public struct MIXERCONTROLDETAILS_UNSIGNED
        {
            public int dwValue;
        }

        /// <summary>
        /// Callers fill only cbStruct and dwComponentType. The line lookup then supplies dwLineID,
        /// the one field the control lookups use.
        /// </summary>
        public struct MIXERLINE
        {
            public int cbStruct;
            public int dwDestination;
            public int dwSource;
            public int dwLineID;
            public int fdwLine;
            public int dwUser;
            public int dwComponentType;
            public int cChannels;
            public int cConnections;
            public int cControls;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MIXER_SHORT_NAME_CHARS)]
            public string szShortName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MIXER_LONG_NAME_CHARS)]
            public string szName;
            public int dwType;
            public int dwDeviceID;
            public int wMid;
            public int wPid;
            public int vDriverVersion;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MAXPNAMELEN)]
            public string szPname;
        }

        /// <summary>
        /// Requests one control: dwControl carries the wanted control type, and the result lands in
        /// the cbmxctrl-byte buffer at pamxctrl.
        /// </summary>
        public struct MIXERLINECONTROLS
        {
            public int cbStruct;
            public int dwLineID;
            public int dwControl;
            public int cControls;
            public int cbmxctrl;
            public IntPtr pamxctrl;
        }

        /// <summary>
        /// Finds the line of componentType, then its control of ctrlType, then reads that control's
        /// current value. Returns true only when the control was found. vCurrentVol stays -1 if the
        /// line lookup fails, and mxc stays default apart from cbStruct if the control lookup
        /// fails.
        /// </summary>
        public static bool GetVolumeControl(int hmixer, int componentType, int ctrlType, ref MIXERCONTROL mxc, ref int vCurrentVol)
        {
            MIXERLINECONTROLS mxlctrl = default(MIXERLINECONTROLS);
            MIXERLINE mxline = default(MIXERLINE);
            MIXERCONTROLDETAILS mxcd = default(MIXERCONTROLDETAILS);
            MIXERCONTROLDETAILS_UNSIGNED volStruct = default(MIXERCONTROLDETAILS_UNSIGNED);
            // The outputs are reset first, so a failed lookup never hands back a caller's earlier
            // values.
            mxc = default(MIXERCONTROL);
            vCurrentVol = -1;

            // cbStruct must hold the marshalled size so the native call knows how large a
            // structure it was given.
            mxline.cbStruct = Marshal.SizeOf(mxline);
            mxline.dwComponentType = componentType;

            int rc = mixerGetLineInfoA(hmixer, ref mxline, MIXER_GETLINEINFOF_COMPONENTTYPE); ;
            bool gotControl;
            if (rc == MMSYSERR_NOERROR)
            {
                // One fixed byte count serves as the allocation size, cbmxctrl and mxc.cbStruct,
                // so all three agree.
                int mxctrlSize = 152;
                int objsize = Marshal.SizeOf(typeof(MIXERCONTROL));
                mxlctrl.pamxctrl = Marshal.AllocCoTaskMem(mxctrlSize);
                mxlctrl.cbStruct = Marshal.SizeOf(mxlctrl);
                mxlctrl.dwLineID = mxline.dwLineID;
                mxlctrl.dwControl = ctrlType;
                mxlctrl.cControls = 1;
                mxlctrl.cbmxctrl = mxctrlSize;
                mxc.cbStruct = mxctrlSize;
                rc = mixerGetLineControlsA(hmixer, ref mxlctrl, MIXER_GETLINECONTROLSF_ONEBYTYPE);
                if (rc == MMSYSERR_NOERROR)
                {
                    gotControl = true;
                    // Copies the control out of the unmanaged buffer into mxc. The details query
                    // below relies on its dwControlID.
                    mxc = (MIXERCONTROL)Marshal.PtrToStructure(mxlctrl.pamxctrl, typeof(MIXERCONTROL));
                }
                else
                {
                    gotControl = false;
                }

                // The details query runs whether or not the control was found, using mxc's current
                // dwControlID. vCurrentVol is taken from the buffer whatever rc that query
                // returns.
                int sizeofMXCD = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS));
                int sizeofVol = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_UNSIGNED));
                mxcd.cbStruct = sizeofMXCD;
                mxcd.dwControlID = mxc.dwControlID;
                mxcd.paDetails = Marshal.AllocCoTaskMem(sizeofVol);
                mxcd.cChannels = 1;
                mxcd.item = 0;
                mxcd.cbDetails = sizeofVol;
                rc = mixerGetControlDetailsA(hmixer, ref mxcd, MIXER_GETCONTROLDETAILSF_VALUE);

                volStruct = (MIXERCONTROLDETAILS_UNSIGNED)Marshal.PtrToStructure(mxcd.paDetails, typeof(MIXERCONTROLDETAILS_UNSIGNED));
                vCurrentVol = volStruct.dwValue;
                return gotControl;
            }
            else
            {
                gotControl = false;
                return gotControl;
            }
        }
        /// <summary>
        /// Writes one raw value, with no clamping or scaling, to the control named by
        /// mxc.dwControlID. Returns true when mixerSetControlDetails succeeds. SetVolume(int)
        /// clamps the value before calling it.
        /// </summary>
        private static bool SetVolumeControl(int hmixer, MIXERCONTROL mxc, int volume)
        {
            bool functionReturnValue = false;
            int nRc = 0;
            MIXERCONTROLDETAILS mxcd = default(MIXERCONTROLDETAILS);
            MIXERCONTROLDETAILS_UNSIGNED volStruct = default(MIXERCONTROLDETAILS_UNSIGNED);

            mxcd.item = 0;
            mxcd.dwControlID = mxc.dwControlID;
            mxcd.cbStruct = Marshal.SizeOf(mxcd);
            mxcd.cbDetails = Marshal.SizeOf(volStruct);
            mxcd.cChannels = 1;
            volStruct.dwValue = volume;
            mxcd.paDetails = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_UNSIGNED)));
            // Places the value in the unmanaged buffer before the call, because the native side
            // reads it from paDetails.
            Marshal.StructureToPtr(volStruct, mxcd.paDetails, false);
            nRc = mixerSetControlDetails(hmixer, ref mxcd, MIXER_SETCONTROLDETAILSF_VALUE);

            if (nRc == MMSYSERR_NOERROR) { functionReturnValue = true; } else { functionReturnValue = false; }

            return functionReturnValue;
        }
        /// <summary>
        /// Opens mixer 0, reads the speaker volume in raw control units and closes the mixer.
        /// Returns -1 when the speaker line is not found, because GetVolumeControl leaves
        /// vCurrentVol at -1.
        /// </summary>
        public static int GetVolume()
        {
            int hmixer = 0;
            MIXERCONTROL volCtrl = default(MIXERCONTROL);
            int vCurrentvol = 0;

            mixerOpen(ref hmixer, 0, 0, 0, 0);
            int ctrlType = MIXERCONTROL_CONTROLTYPE_VOLUME;
            GetVolumeControl(hmixer, MIXERLINE_COMPONENTTYPE_DST_SPEAKERS, ctrlType, ref volCtrl, ref vCurrentvol);
            mixerClose(hmixer);

            return vCurrentvol;
        }

        /// <summary>
        /// Takes raw control units, not a percentage. The value is clamped, written and read back.
        /// For example, with a range of 0 to 65535, 70000 is written as 65535, and the read-back
        /// must also be 65535 or an exception is thrown.
        /// </summary>
        public static void SetVolume(int vVolume)
        {
            int hmixer = 0;
            MIXERCONTROL volCtrl = default(MIXERCONTROL);
            int vCurrentvol = 0;

            mixerOpen(ref hmixer, 0, 0, 0, 0);
            int ctrlType = MIXERCONTROL_CONTROLTYPE_VOLUME;
            GetVolumeControl(hmixer, MIXERLINE_COMPONENTTYPE_DST_SPEAKERS, ctrlType, ref volCtrl, ref vCurrentvol);
            if (vVolume > volCtrl.lMaximum)
            {
                vVolume = volCtrl.lMaximum;
            }
            if (vVolume < volCtrl.lMinimum)
            {
                vVolume = volCtrl.lMinimum;
            }
            SetVolumeControl(hmixer, volCtrl, vVolume);
            // The second lookup reads the value the mixer now reports, so a value that differs
            // after the write raises the exception below.
            GetVolumeControl(hmixer, MIXERLINE_COMPONENTTYPE_DST_SPEAKERS, ctrlType, ref volCtrl, ref vCurrentvol);
            if (vVolume != vCurrentvol)
            {
                throw (new Exception("Cannot Set Volume"));
            }
            mixerClose(hmixer);
        }

        /// <summary>
        /// Writes a value to the control in mxc. When lMaximum exceeds 100, NewVolume is treated as
        /// a percentage; otherwise it is used as is. Returns true when mixerSetControlDetails
        /// succeeds.
        /// </summary>
        public static bool SetControlValue(int hMixer, MIXERCONTROL mxc, int NewVolume)
        {
            bool functionReturnValue = false;

            MIXERCONTROLDETAILS mxcd = default(MIXERCONTROLDETAILS);
            MIXERCONTROLDETAILS_UNSIGNED CntrlDetails = default(MIXERCONTROLDETAILS_UNSIGNED);
            int hMem, lRetVal;

            /* '+++ Set values in the setup structures */
            int nDetailsSize = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS));
            int nCntrlDetails = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_UNSIGNED));

            mxcd.item = 0;
            mxcd.dwControlID = mxc.dwControlID;
            mxcd.cbStruct = nDetailsSize;
            mxcd.cbDetails = Marshal.SizeOf(CntrlDetails);

            // The flags argument is the value of MIXER_LONG_NAME_CHARS. The locked pointer becomes
            // paDetails, and hMem is freed after the set call.
            hMem = GlobalAlloc(MIXER_LONG_NAME_CHARS, Marshal.SizeOf(CntrlDetails));
            mxcd.paDetails = GlobalLock(hMem);
            mxcd.cChannels = 1;

            /* '+++ Calculate integer value for the control */
            if (mxc.lMaximum > 100)
            {
                // lMaximum / 100 is integer division. With lMaximum 65535 the step is 655, so 50
                // gives 32750 and 100 gives 65500, just short of the maximum.
                CntrlDetails.dwValue = NewVolume * (mxc.lMaximum / 100);
            }
            else
            {
                CntrlDetails.dwValue = NewVolume;
            }

            // Clamping after scaling keeps out-of-range input inside the control's range. With a
            // maximum of 1, a NewVolume of 5 becomes 1.
            if (CntrlDetails.dwValue > mxc.lMaximum) CntrlDetails.dwValue = mxc.lMaximum;
            if (CntrlDetails.dwValue < mxc.lMinimum) CntrlDetails.dwValue = mxc.lMinimum;

            /* '+++ Copy UDT structure with its new value into memory location given by mxcd */
            CopyPtrFromStruct(mxcd.paDetails, CntrlDetails, Marshal.SizeOf(CntrlDetails));

            lRetVal = mixerSetControlDetails(hMixer, ref mxcd, MIXER_SETCONTROLDETAILSF_VALUE);

            // The buffer is freed only after the set call, since the native side reads the value
            // from it during that call.
            GlobalFree(hMem);

            if (lRetVal == MMSYSERR_NOERROR)
                functionReturnValue = true;

            return functionReturnValue;
        }

        /// <summary>
        /// Reads the control's current value. Converts it to a percentage when lMaximum exceeds
        /// 100, otherwise returns the raw value. Needs the same handle the control was looked up
        /// with.
        /// </summary>
        public static int GetControlValue(int hMixer, MIXERCONTROL mxc)
        {
            int functionReturnValue = 0;

            MIXERCONTROLDETAILS mxcd = default(MIXERCONTROLDETAILS);
            MIXERCONTROLDETAILS_UNSIGNED CntrlDetails = default(MIXERCONTROLDETAILS_UNSIGNED);
            int hMem;
            int nRetVal;

            int nDetailsSize = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS));
            int nCntrlDetails = Marshal.SizeOf(typeof(MIXERCONTROLDETAILS_UNSIGNED));

            mxcd.item = 0;
            mxcd.dwControlID = mxc.dwControlID;
            mxcd.cbStruct = nDetailsSize;
            mxcd.cbDetails = Marshal.SizeOf(CntrlDetails);

            hMem = GlobalAlloc(MIXER_LONG_NAME_CHARS, Marshal.SizeOf(CntrlDetails));
            mxcd.paDetails = GlobalLock(hMem);
            mxcd.cChannels = 1;

            nRetVal = mixerGetControlDetailsA(hMixer, ref mxcd, MIXER_GETCONTROLDETAILSF_VALUE);

            /* '.... copying structure to type */
            CntrlDetails = (MIXERCONTROLDETAILS_UNSIGNED)Marshal.PtrToStructure(mxcd.paDetails, typeof(MIXERCONTROLDETAILS_UNSIGNED));

            if (mxc.lMaximum > 100)
            {
                // Reverses SetControlValue's scaling. With lMaximum 65535 and lMinimum 0, a stored
                // 32750 gives 3275000 / 65535 = 49.97, which rounds to 50. lMinimum is subtracted
                // from the scaled quotient, not from dwValue, and dwValue * 100 is an int product
                // before the cast.
                functionReturnValue = (int)Math.Round((double)(CntrlDetails.dwValue * 100) / (double)mxc.lMaximum - mxc.lMinimum);
            }
            else
            {
                functionReturnValue = CntrlDetails.dwValue;
            }
            GlobalFree(hMem);
            return functionReturnValue;
        }

        /// <summary>
        /// Looks up the control of ctrlType on the line of componentType and copies it into mxc.
        /// Returns -1 (VB true) when found, otherwise 0. On a failed line lookup mxc is untouched;
        /// on a failed control lookup only its cbStruct changes.
        /// </summary>
        private static int GetMixerControl(int hMixer, int componentType, int ctrlType, ref MIXERCONTROL mxc)
        {
            int bReturn;
            MIXERLINECONTROLS mxlctrl;
            MIXERLINE mxline;
            int hMem;
            mxline = default(MIXERLINE);

            mxline.cbStruct = Marshal.SizeOf(mxline);
            mxline.dwComponentType = componentType;

            int lRetVal = mixerGetLineInfoA(hMixer, ref mxline, MIXER_GETLINEINFOF_COMPONENTTYPE);
            if (lRetVal == MMSYSERR_NOERROR)
            {
                mxlctrl.cbStruct = Marshal.SizeOf(typeof(MIXERLINECONTROLS));
                mxlctrl.dwLineID = mxline.dwLineID;
                mxlctrl.dwControl = ctrlType;
                mxlctrl.cControls = 1;
                mxlctrl.cbmxctrl = Marshal.SizeOf(mxc);

                // The buffer is sized for one MIXERCONTROL, matching cbmxctrl, and is freed after
                // the structure has been copied out.
                hMem = GlobalAlloc(MIXER_LONG_NAME_CHARS, Marshal.SizeOf(mxc));

                mxlctrl.pamxctrl = GlobalLock(hMem);
                mxc.cbStruct = Marshal.SizeOf(mxc);

                MIXERCONTROL localMXC;
                localMXC = default(MIXERCONTROL);

                lRetVal = mixerGetLineControlsA(hMixer, ref mxlctrl, MIXER_GETLINECONTROLSF_ONEBYTYPE);
                if (lRetVal == MMSYSERR_NOERROR)
                {
                    bReturn = Conversions.ToInteger(true);
                    mxc = (MIXERCONTROL)Marshal.PtrToStructure(mxlctrl.pamxctrl, typeof(MIXERCONTROL));
                }
                else
                {
                    bReturn = Conversions.ToInteger(false);
                }
                GlobalFree(hMem);
                return bReturn;
            }
            else
            {
                bReturn = Conversions.ToInteger(false);
                return bReturn;
            }
        }

        /// <summary>
        /// Needs OpenMixer first, since it uses hMixerHandle and the slot that OpenMixer filled for
        /// Control. Returns SetControlValue's success flag.
        /// </summary>
        public static bool SetMute(MUTE_CONTROL Control, bool MuteState)
        {
            bool functionReturnValue = false;

            // The Visual Basic conversion maps true to -1 and false to 0, so the sign is flipped
            // to give 1 or 0. SetControlValue then clamps this to the control's lMinimum and lMaximum.
            int nState = -Conversions.ToInteger(MuteState);
            functionReturnValue = SetControlValue(hMixerHandle, uMixerControls[(int)Control], nState);
            return functionReturnValue;
        }
        /// <summary>
        /// Returns true for any nonzero stored value. Negating a number does not change whether it
        /// is zero, so this is simply value != 0.
        /// </summary>
        public static bool GetMute(MUTE_CONTROL Control)
        {
            bool functionReturnValue = false;

            functionReturnValue = Conversions.ToBoolean(-GetControlValue(hMixerHandle, uMixerControls[(int)Control]));

            return functionReturnValue;
        }

        /// <summary>
        /// Opens mixer MixerNumber, stores its handle in hMixerHandle and fills all fourteen volume
        /// and mute slots of uMixerControls. Returns 0 for an out-of-range number or a failed open,
        /// and -1 (VB true) otherwise, even when some lookups fail.
        /// </summary>
        public static int OpenMixer(int MixerNumber)
        {
            int functionReturnValue = 0;

            // The non-short-circuit | means mixerGetNumDevs is called even for a negative
            // MixerNumber. With 2 devices, only 0 and 1 pass.
            if (MixerNumber < 0 | MixerNumber > mixerGetNumDevs() - 1) return Conversions.ToInteger(false);

            int lRetVal = mixerOpen(ref hMixerHandle, MixerNumber, 0, 0, 0);
            if (lRetVal != MMSYSERR_NOERROR) return Conversions.ToInteger(false);
            // Each result overwrites lRetVal, so a missing line or control leaves its slot as it
            // was, apart from cbStruct when only the control is missing. On a first open that
            // slot's dwControlID stays 0.
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_DST_SPEAKERS, MIXERCONTROL_CONTROLTYPE_VOLUME, ref uMixerControls[(int)VOL_CONTROL.SPEAKER]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_MICROPHONE, MIXERCONTROL_CONTROLTYPE_VOLUME, ref uMixerControls[(int)VOL_CONTROL.MICROPHONE]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_AUXILIARY, MIXERCONTROL_CONTROLTYPE_VOLUME, ref uMixerControls[(int)VOL_CONTROL.AUXILIARY]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_COMPACTDISC, MIXERCONTROL_CONTROLTYPE_VOLUME, ref uMixerControls[(int)VOL_CONTROL.COMPACTDISC]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_SYNTHESIZER, MIXERCONTROL_CONTROLTYPE_VOLUME, ref uMixerControls[(int)VOL_CONTROL.SYNTHESIZER]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_WAVEOUT, MIXERCONTROL_CONTROLTYPE_VOLUME, ref uMixerControls[(int)VOL_CONTROL.WAVEOUT]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_LINE, MIXERCONTROL_CONTROLTYPE_VOLUME, ref uMixerControls[(int)VOL_CONTROL.LINEIN]);
            // The mute lookups cast the long mute type to int. 0x20010002 fits in an int, so the
            // value is unchanged.
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_DST_SPEAKERS, (int)MIXERCONTROL_CONTROLTYPE_MUTE, ref uMixerControls[(int)MUTE_CONTROL.SPEAKER_MUTE]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_MICROPHONE, (int)MIXERCONTROL_CONTROLTYPE_MUTE, ref uMixerControls[(int)MUTE_CONTROL.MICROPHONE_MUTE]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_AUXILIARY, (int)MIXERCONTROL_CONTROLTYPE_MUTE, ref uMixerControls[(int)MUTE_CONTROL.AUXILIARY_MUTE]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_COMPACTDISC, (int)MIXERCONTROL_CONTROLTYPE_MUTE, ref uMixerControls[(int)MUTE_CONTROL.COMPACTDISC_MUTE]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_SYNTHESIZER, (int)MIXERCONTROL_CONTROLTYPE_MUTE, ref uMixerControls[(int)MUTE_CONTROL.SYNTHESIZER_MUTE]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_WAVEOUT, (int)MIXERCONTROL_CONTROLTYPE_MUTE, ref uMixerControls[(int)MUTE_CONTROL.WAVEOUT_MUTE]);
            lRetVal = GetMixerControl(hMixerHandle, MIXERLINE_COMPONENTTYPE_SRC_LINE, (int)MIXERCONTROL_CONTROLTYPE_MUTE, ref uMixerControls[(int)MUTE_CONTROL.LINEIN_MUTE]);
            functionReturnValue = Conversions.ToInteger(true);
            return functionReturnValue;
        }

        /// <summary>
        /// Closes the shared handle and returns mixerClose's code, which is 0 on success.
        /// hMixerHandle is reset to 0, and uMixerControls keeps its entries until the next
        /// OpenMixer.
        /// </summary>
        public int CloseMixer()
        {
            int functionReturnValue = 0;

            functionReturnValue = mixerClose(hMixerHandle);
            hMixerHandle = 0;
            return functionReturnValue;
        }
        /// <summary>
        /// Sets one line's volume through SetControlValue, so NewVolume is a percentage when that
        /// control's maximum exceeds 100. Returns -1 on success and 0 on failure.
        /// </summary>
        public int SetVolume(VOL_CONTROL Control, int NewVolume)
        {
            int functionReturnValue = 0;

            functionReturnValue = Conversions.ToInteger(SetControlValue(hMixerHandle, uMixerControls[(int)Control], NewVolume));
            return functionReturnValue;
        }

        /// <summary>
        /// Returns on the same scale that SetVolume(VOL_CONTROL) takes: a rounded percentage for
        /// controls whose maximum exceeds 100, otherwise the raw value.
        /// </summary>
        public int GetVolume(VOL_CONTROL Control)
        {
            int functionReturnValue = 0;

            functionReturnValue = GetControlValue(hMixerHandle, uMixerControls[(int)Control]);
            return functionReturnValue;
        }
    }
}
