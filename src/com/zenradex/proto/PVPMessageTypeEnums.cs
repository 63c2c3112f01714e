/*
 * Numbers the PVP message types with explicit values. The values skip 5–6, 8–9 and 13–19, so a
 * member's number is not its position in the list, and any value stored or sent elsewhere depends
 * on these exact numbers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace com.zenradex.proto {
  
  #region Enums
  public enum PVPMessageTypeEnums {
    ECPVPMTAim = 1,
    ECPVPMTSpinAdjust = 2,
    ECPVPMTShoot = 3,
    ECPVPMTStrength = 4,
    ECPVPMTSpinClose = 7,
    ECPVPMTAim3D = 10,
    ECMPVPAimAndShoot = 11,
    ECPVPMTSpin = 12,
    ECPVPMTFreeBallShow = 20,
    ECPVPMTFreeBallSelected = 21,
    ECPVPMTFreeBallMove = 22,
    ECPVPMTFreeBallSelectedCancle = 23,
    ECPVPMTBreakOff = 24,
    ECPVPMTShowCue = 25,
    ECPVPMTExchangeTurn = 26,
    ECPVPMTAdjustAngle = 27,
    ECPVPMTFineAdjustAngle = 28,
    ECPVPMTSwitchView = 29,
    ECPVPMTChangeStick = 30,
    ECPVPMTPickPocket = 31,
    ECPVPMTPPSelect = 32,
    ECPVPMTPushOut = 33,
    ECPVPMTGiveUpStroke = 34
  }
  
  #endregion
  
}

#endregion Designer generated code
