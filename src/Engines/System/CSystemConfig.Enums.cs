namespace GBX.NET.Engines.System;

public partial class CSystemConfig
{
    // The settings enums, with the members the code names; the others are stored as plain numbers.

    public enum EAdvertisingEnabled { Configurable }
    public enum EAudioAcceleration { }
    public enum EAudioQuality3d { }
    public enum EAudioSpeakerConfig { }
    public enum EGamePackQuality { }
    public enum EPlayerInfoDisplayType { AvatarAndName }
    public enum EPlayerOcclusion { }
    public enum ETmCarParticlesQuality { }
    public enum ETmCarProjector { }
    public enum EVsk3BoatQuality { }
    public enum EVsk3BoatVisibility { }
    public enum EVsk3SeaQuality { }
}
