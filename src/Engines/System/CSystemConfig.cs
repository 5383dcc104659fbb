/*
 * Reads and writes a system configuration node in a chunked binary form. The private fields hold
 * every setting, and each nested chunk class moves one fixed slice of them through a shared
 * GbxReaderWriter, in the order its ReadWrite calls appear. NewChunk turns a chunk ID into a fresh
 * chunk object, whose ReadWrite is then handed the node so it can fill or emit the node's fields.
 * Many chunk IDs carry overlapping subsets of the same fields, so when a file holds several of
 * them each read overwrites the shared fields and the one processed last wins. The constructor
 * seeds defaults chosen by GameVersion, and DeepCloneFields copies each field onto a clone.
 * Several chunks keep values of their own (U01, Version and so on) that live on the chunk rather
 * than the node, and they copy those in their own DeepCloneFields.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.System;

/// <summary>
/// CSystemConfig class (0x0B005)
/// </summary>
public partial class CSystemConfig : CMwNod, IClass
{
    /// <summary>
    /// Only Chunk0B005000 carries this value. The later display chunks (0B005006, 0B005017 and
    /// their subclasses) move displayScreenSizeFS in its position instead, so a node filled only
    /// from those chunks keeps whatever this field held before. The constructor never seeds it.
    /// </summary>
    private int displayResolutionPreset;
    private int displayTexturesQuality;
    private int displayColorDepth;
    private int displayShaderQuality;
    private int displayAntialiasing;
    private int displayRefreshRate;
    private bool displayVSync;
    private bool displayFullScreen;
    private int displayMaxFiltering;
    private int displayShadows;
    /// <summary>
    /// Chunk0B005001, 0B005007, 0B00500D and 0B005012 all move this field. Each of the four puts it
    /// first and follows it with masterServerPassword, so the login and password pair is set by
    /// whichever of them is processed last.
    /// </summary>
    private string? masterServerLogin;
    private string? masterServerPassword;
    private bool networkUseProxy;
    private string? networkProxyLogin;
    private string? networkProxyPassword;
    private string? networkMasterServerAddress;
    private int networkServerPort;
    private int networkClientPort;
    private bool networkForceUseLocalAddress;
    private string? networkForceServerAddress;
    /// <summary>
    /// Chunk0B005002 moves this string on its own. Chunk0B005007 and Chunk0B005012 also move it,
    /// after the login and password, so three chunk IDs can overwrite it.
    /// </summary>
    private string? masterServerKey;
    private bool audioEnabled;
    private float audioSoundVolume;
    private float audioMusicVolume;
    private EAudioAcceleration audioAcceleration_Dx9;
    private EAudioQuality3d audioQuality3d_Dx9;
    private bool audioUseEAX;
    private int audioMaxSounds;
    private int audioUpdatePeriod;
    private int audioSoundsPerUpdate;
    private EVsk3SeaQuality vsk3SeaQuality;
    private EVsk3BoatVisibility vsk3TeamMate;
    private EVsk3BoatVisibility vsk3Stem;
    /// <summary>
    /// An Int2 moved with a single rw.Int2 call at the head of Chunk0B005006 and of Chunk0B005017.
    /// The constructor does not seed it, so a new node starts with the Int2 default.
    /// </summary>
    private Int2 displayScreenSizeFS;
    private int displayHLQuality;
    private bool masterServerIsRegistred;
    private string? desiredLanguageId;
    private bool displayDisableShadowBuffer;
    private EVsk3BoatQuality vsk3BoatQuality;
    private bool isIgnorePlayerSkins;
    /// <summary>
    /// Carried by the network chunks up to Chunk0B005036. From Chunk0B005039 on,
    /// networkDownloadRate and networkUploadRate take its slot after networkForceServerAddress, so
    /// files with only the newer chunks never change it.
    /// </summary>
    private int networkConnection;
    private int tmCarQuality;
    private ETmCarParticlesQuality tmCarParticlesQuality;
    /// <summary>
    /// Moved by every car settings chunk, from 0B00500E to 0B005052. In the older layouts it
    /// follows tmCarParticlesQuality or tmCarProjector. In Chunk0B005052 it comes after
    /// playerShadow and playerOcclusion instead.
    /// </summary>
    private int tmOpponents;
    private float inputsDeadZone;
    private float inputsSensitivity;
    private ETmCarProjector tmCarProjector;
    private bool tmOppShadows;
    private int displayGpuSync;
    private bool displayEmulateCursorGDI;
    /// <summary>
    /// Only Chunk0B005017 and its subclasses carry this value, directly after displayScreenSizeFS.
    /// That one extra Int32 is the only difference in order from the Chunk0B005015 chain.
    /// </summary>
    private int displayScreenSizeWin;
    private bool displayForceSoftVP;
    private int displayVertexProcess;
    private bool networkEnableAvatarDownload;
    private bool displayOptimPartDynaGeom;
    private bool isSkipRollingDemo;
    private bool isSafeMode;
    /// <summary>
    /// The only node-typed field. Chunk0B005020 moves it with rw.Node, and DeepCloneFields hands it
    /// to context.Clone in the same way as the value fields.
    /// </summary>
    private CSystemConfigDisplay? display;
    private bool inputsAlternateMethod;
    private bool inputsFreezeUnusedAxes;
    private bool fileTransferEnableDownload;
    private bool fileTransferEnableUpload;
    /// <summary>
    /// A 32-bit cache size moved by the file-transfer chunks 0B005023 through 0B005030.
    /// Chunk0B005054 instead stores a 64-bit value in fileTransferMaxCacheSize, so the two fields
    /// are kept apart. The constructor seeds this one for TMF and the 64-bit one for MP4.
    /// </summary>
    private uint fileTransferMaxCacheSize32;
    private string? autoUpdateLocatorDBUrl;
    private string? blackListUrl;
    private EAudioSpeakerConfig audioSpeakerConfig;
    private int audioGlobalQuality;
    private bool audioDisableDoppler;
    private bool autoUpdateFromLocatorAtInternetConnection;
    private bool enableLocators;
    private EAdvertisingEnabled advertising_Enabled;
    private bool advertising_DisabledByUser;
    private float advertising_TunningCoef;
    private int tmMaxOpponents;
    private bool enableCrashLogUpload;
    private bool autoUpdateFromLocator;
    private bool networkUseNatUPnP;
    /// <summary>
    /// Placed between networkServerPort and networkClientPort in every network chunk from
    /// Chunk0B005032 on. The constructor gives it 3450 for TMF and MP4 and leaves 0 for any other
    /// version.
    /// </summary>
    private int networkP2PServerPort;
    private int tmBackgroundQuality;
    private bool networkTestInternetConnection;
    private int networkServerBroadcastLength;
    private string? installCdKey;
    private bool profileEnableMulti;
    /// <summary>
    /// Chunk0B005038 moves this value with rw.Id, while Chunk0B005048 uses rw.String. The same
    /// value therefore has two serialized forms, depending on which chunk carries it.
    /// </summary>
    private string? profileName;
    private int networkDownloadRate;
    private int networkUploadRate;
    private string? audioDevice_Oal;
    private int playerInfoDisplaySize;
    /// <summary>
    /// Chunk0B00503E assigns this from the return value of rw.FileTime and passes the current value
    /// in, rather than handing over a ref as the other fields do.
    /// </summary>
    private DateTime? parentalLockLastUnlockedTime;
    /// <summary>
    /// A 128-bit value paired with parentalLockLastUnlockedTime. Only Chunk0B00503E moves either of
    /// them, through rw.UInt128.
    /// </summary>
    private UInt128 parentalLockPasswordHash;
    private string? encryptedKey;
    private bool inputsEnableRumble;
    private string? menuSkin;
    private string? networkLastUsedMSAddress;
    private string? networkLastUsedMSPath;
    /// <summary>
    /// An array of 32-bit values moved with rw.Array by Chunk0B005044, Chunk0B005057 and
    /// Chunk0B00505E. DeepCloneFields copies it through CloneArray rather than Clone.
    /// </summary>
    private uint[]? networkFirewallTestedExeChecksums;
    private bool inputsCaptureKeyboard;
    private EPlayerInfoDisplayType playerInfoDisplayType;
    /// <summary>
    /// A string array moved only by Chunk0B00504E, through rw.ArrayString. Like the checksum array,
    /// it goes through CloneArray when the node is cloned.
    /// </summary>
    private string[]? keyHashes;
    private bool audioAllowEFX;
    private bool edDontConnect;
    private int playerShadow;
    private EPlayerOcclusion playerOcclusion;
    private bool audioSoundHdr;
    /// <summary>
    /// A 64-bit cache size moved only by Chunk0B005054, with rw.UInt64. It is separate from
    /// fileTransferMaxCacheSize32, so setting one does not change the other.
    /// </summary>
    private ulong fileTransferMaxCacheSize;
    private bool audioAllowHRTF;
    private int audioDontMuteWhenApplicationUnfocused;
    private int networkSpeed;
    private EGamePackQuality gamePackQuality;
    private bool fileTransferEnableAvatarDownload;
    private bool fileTransferEnableAvatarUpload;
    private bool fileTransferEnableAvatarLocators;
    private bool fileTransferEnableMapDownload;
    private bool fileTransferEnableMapUpload;
    private bool fileTransferEnableMapLocators;
    private bool fileTransferEnableMapModDownload;
    private bool fileTransferEnableMapModUpload;
    private bool fileTransferEnableMapModLocators;
    private bool fileTransferEnableMapSkinDownload;
    private bool fileTransferEnableMapSkinUpload;
    private bool fileTransferEnableMapSkinLocators;
    private bool fileTransferEnableTagSkinDownload;
    private bool fileTransferEnableTagSkinUpload;
    private bool fileTransferEnableTagSkinLocators;
    private bool fileTransferEnableVehicleSkinDownload;
    private bool fileTransferEnableVehicleSkinUpload;
    private bool fileTransferEnableVehicleSkinLocators;
    private bool fileTransferEnableUnknownTypeDownload;
    private bool fileTransferEnableUnknownTypeUpload;
    private bool fileTransferEnableUnknownTypeLocators;
    private bool disableReplayRecording;
    private string? antiCheatServerUrl;
    private string? badWordListUrl;
    private int smMaxPlayerResimStepPerFrame;
    private string? installUid;
    /// <summary>
    /// Moved only by Chunk0B00505F, which pairs it with networkUseProxy. The proxy login and
    /// password fields are not part of that chunk.
    /// </summary>
    private string? networkProxyUrl;
    /// <summary>
    /// Moved only by Chunk0B005060, as its last value after the four input flags it shares with
    /// Chunk0B005045.
    /// </summary>
    private bool inputsEnableJoysticks;

    /// <inheritdoc cref="InstallCdKey"/>
    [Obsolete($"Use {nameof(InstallCdKey)} instead.")]
    public string? Key { get => InstallCdKey; set => InstallCdKey = value; }

    /// <inheritdoc cref="ProfileEnableMulti"/>
    [Obsolete($"Use {nameof(ProfileEnableMulti)} instead.")]
    public bool GameProfileEnableMulti { get => ProfileEnableMulti; set => ProfileEnableMulti = value; }

    /// <inheritdoc cref="ProfileName"/>
    [Obsolete($"Use {nameof(ProfileName)} instead.")]
    public string? GameProfileName { get => ProfileName; set => ProfileName = value; }

    /// <inheritdoc cref="NetworkDownloadRate"/>
    [Obsolete($"Use {nameof(NetworkDownloadRate)} instead.")]
    public int NetworkDownload { get => NetworkDownloadRate; set => NetworkDownloadRate = value; }

    /// <inheritdoc cref="NetworkUploadRate"/>
    [Obsolete($"Use {nameof(NetworkUploadRate)} instead.")]
    public int NetworkUpload { get => NetworkUploadRate; set => NetworkUploadRate = value; }

    /// <inheritdoc cref="NetworkProxyUrl"/>
    [Obsolete($"Use {nameof(NetworkProxyUrl)} instead.")]
    public string? NetworkProxyAddress { get => NetworkProxyUrl; set => NetworkProxyUrl = value; }

    /// <inheritdoc cref="FileTransferEnableTagSkinDownload"/>
    [Obsolete($"Use {nameof(FileTransferEnableTagSkinDownload)} instead.")]
    public bool FileTransferEnableTagDownload { get => FileTransferEnableTagSkinDownload; set => FileTransferEnableTagSkinDownload = value; }

    /// <inheritdoc cref="FileTransferEnableTagSkinUpload"/>
    [Obsolete($"Use {nameof(FileTransferEnableTagSkinUpload)} instead.")]
    public bool FileTransferEnableTagUpload { get => FileTransferEnableTagSkinUpload; set => FileTransferEnableTagSkinUpload = value; }

    /// <inheritdoc cref="FileTransferEnableTagSkinLocators"/>
    [Obsolete($"Use {nameof(FileTransferEnableTagSkinLocators)} instead.")]
    public bool FileTransferEnableTagLocators { get => FileTransferEnableTagSkinLocators; set => FileTransferEnableTagSkinLocators = value; }

    /// <summary>
    /// The class ID is the same number as the first chunk ID. Every chunk ID handled in NewChunk
    /// keeps the upper bits 0x0B005 and varies only the low 12 bits, from 0x000 to 0x060.
    /// </summary>
    public static uint Id => 0x0B005000;

    /// <summary>
    /// Returns the static Id, so code that holds this object as a CMwNod gets this class's ID
    /// through the override.
    /// </summary>
    internal override uint GetId() => Id;

    #region Properties

    /// <summary>
    /// Every property in this region passes straight through to the field of the same name, with no
    /// range or null checks. A value set here is written unchanged by whichever chunks carry that
    /// field.
    /// </summary>
    public int DisplayResolutionPreset { get => displayResolutionPreset; set => displayResolutionPreset = value; }
    public int DisplayTexturesQuality { get => displayTexturesQuality; set => displayTexturesQuality = value; }
    public int DisplayColorDepth { get => displayColorDepth; set => displayColorDepth = value; }
    public int DisplayShaderQuality { get => displayShaderQuality; set => displayShaderQuality = value; }
    public int DisplayAntialiasing { get => displayAntialiasing; set => displayAntialiasing = value; }
    public int DisplayRefreshRate { get => displayRefreshRate; set => displayRefreshRate = value; }
    public bool DisplayVSync { get => displayVSync; set => displayVSync = value; }
    public bool DisplayFullScreen { get => displayFullScreen; set => displayFullScreen = value; }
    public int DisplayMaxFiltering { get => displayMaxFiltering; set => displayMaxFiltering = value; }
    public int DisplayShadows { get => displayShadows; set => displayShadows = value; }
    public string? MasterServerLogin { get => masterServerLogin; set => masterServerLogin = value; }
    public string? MasterServerPassword { get => masterServerPassword; set => masterServerPassword = value; }
    public bool NetworkUseProxy { get => networkUseProxy; set => networkUseProxy = value; }
    public string? NetworkProxyLogin { get => networkProxyLogin; set => networkProxyLogin = value; }
    public string? NetworkProxyPassword { get => networkProxyPassword; set => networkProxyPassword = value; }
    public string? NetworkMasterServerAddress { get => networkMasterServerAddress; set => networkMasterServerAddress = value; }
    public int NetworkServerPort { get => networkServerPort; set => networkServerPort = value; }
    public int NetworkClientPort { get => networkClientPort; set => networkClientPort = value; }
    public bool NetworkForceUseLocalAddress { get => networkForceUseLocalAddress; set => networkForceUseLocalAddress = value; }
    public string? NetworkForceServerAddress { get => networkForceServerAddress; set => networkForceServerAddress = value; }
    public string? MasterServerKey { get => masterServerKey; set => masterServerKey = value; }
    public bool AudioEnabled { get => audioEnabled; set => audioEnabled = value; }
    public float AudioSoundVolume { get => audioSoundVolume; set => audioSoundVolume = value; }
    public float AudioMusicVolume { get => audioMusicVolume; set => audioMusicVolume = value; }
    public EAudioAcceleration AudioAcceleration_Dx9 { get => audioAcceleration_Dx9; set => audioAcceleration_Dx9 = value; }
    public EAudioQuality3d AudioQuality3d_Dx9 { get => audioQuality3d_Dx9; set => audioQuality3d_Dx9 = value; }
    public bool AudioUseEAX { get => audioUseEAX; set => audioUseEAX = value; }
    public int AudioMaxSounds { get => audioMaxSounds; set => audioMaxSounds = value; }
    public int AudioUpdatePeriod { get => audioUpdatePeriod; set => audioUpdatePeriod = value; }
    public int AudioSoundsPerUpdate { get => audioSoundsPerUpdate; set => audioSoundsPerUpdate = value; }
    public EVsk3SeaQuality Vsk3SeaQuality { get => vsk3SeaQuality; set => vsk3SeaQuality = value; }
    public EVsk3BoatVisibility Vsk3TeamMate { get => vsk3TeamMate; set => vsk3TeamMate = value; }
    public EVsk3BoatVisibility Vsk3Stem { get => vsk3Stem; set => vsk3Stem = value; }
    public Int2 DisplayScreenSizeFS { get => displayScreenSizeFS; set => displayScreenSizeFS = value; }
    public int DisplayHLQuality { get => displayHLQuality; set => displayHLQuality = value; }
    public bool MasterServerIsRegistred { get => masterServerIsRegistred; set => masterServerIsRegistred = value; }
    public string? DesiredLanguageId { get => desiredLanguageId; set => desiredLanguageId = value; }
    public bool DisplayDisableShadowBuffer { get => displayDisableShadowBuffer; set => displayDisableShadowBuffer = value; }
    public EVsk3BoatQuality Vsk3BoatQuality { get => vsk3BoatQuality; set => vsk3BoatQuality = value; }
    public bool IsIgnorePlayerSkins { get => isIgnorePlayerSkins; set => isIgnorePlayerSkins = value; }
    public int NetworkConnection { get => networkConnection; set => networkConnection = value; }
    public int TmCarQuality { get => tmCarQuality; set => tmCarQuality = value; }
    public ETmCarParticlesQuality TmCarParticlesQuality { get => tmCarParticlesQuality; set => tmCarParticlesQuality = value; }
    public int TmOpponents { get => tmOpponents; set => tmOpponents = value; }
    public float InputsDeadZone { get => inputsDeadZone; set => inputsDeadZone = value; }
    public float InputsSensitivity { get => inputsSensitivity; set => inputsSensitivity = value; }
    public ETmCarProjector TmCarProjector { get => tmCarProjector; set => tmCarProjector = value; }
    public bool TmOppShadows { get => tmOppShadows; set => tmOppShadows = value; }
    public int DisplayGpuSync { get => displayGpuSync; set => displayGpuSync = value; }
    public bool DisplayEmulateCursorGDI { get => displayEmulateCursorGDI; set => displayEmulateCursorGDI = value; }
    public int DisplayScreenSizeWin { get => displayScreenSizeWin; set => displayScreenSizeWin = value; }
    public bool DisplayForceSoftVP { get => displayForceSoftVP; set => displayForceSoftVP = value; }
    public int DisplayVertexProcess { get => displayVertexProcess; set => displayVertexProcess = value; }
    public bool NetworkEnableAvatarDownload { get => networkEnableAvatarDownload; set => networkEnableAvatarDownload = value; }
    public bool DisplayOptimPartDynaGeom { get => displayOptimPartDynaGeom; set => displayOptimPartDynaGeom = value; }
    public bool IsSkipRollingDemo { get => isSkipRollingDemo; set => isSkipRollingDemo = value; }
    public bool IsSafeMode { get => isSafeMode; set => isSafeMode = value; }
    /// <summary>
    /// Replaces the node reference that Chunk0B005020 moves through rw.Node. The type allows null.
    /// </summary>
    public CSystemConfigDisplay? Display { get => display; set => display = value; }
    public bool InputsAlternateMethod { get => inputsAlternateMethod; set => inputsAlternateMethod = value; }
    public bool InputsFreezeUnusedAxes { get => inputsFreezeUnusedAxes; set => inputsFreezeUnusedAxes = value; }
    public bool FileTransferEnableDownload { get => fileTransferEnableDownload; set => fileTransferEnableDownload = value; }
    public bool FileTransferEnableUpload { get => fileTransferEnableUpload; set => fileTransferEnableUpload = value; }
    public uint FileTransferMaxCacheSize32 { get => fileTransferMaxCacheSize32; set => fileTransferMaxCacheSize32 = value; }
    public string? AutoUpdateLocatorDBUrl { get => autoUpdateLocatorDBUrl; set => autoUpdateLocatorDBUrl = value; }
    public string? BlackListUrl { get => blackListUrl; set => blackListUrl = value; }
    public EAudioSpeakerConfig AudioSpeakerConfig { get => audioSpeakerConfig; set => audioSpeakerConfig = value; }
    public int AudioGlobalQuality { get => audioGlobalQuality; set => audioGlobalQuality = value; }
    public bool AudioDisableDoppler { get => audioDisableDoppler; set => audioDisableDoppler = value; }
    public bool AutoUpdateFromLocatorAtInternetConnection { get => autoUpdateFromLocatorAtInternetConnection; set => autoUpdateFromLocatorAtInternetConnection = value; }
    public bool EnableLocators { get => enableLocators; set => enableLocators = value; }
    public EAdvertisingEnabled Advertising_Enabled { get => advertising_Enabled; set => advertising_Enabled = value; }
    public bool Advertising_DisabledByUser { get => advertising_DisabledByUser; set => advertising_DisabledByUser = value; }
    public float Advertising_TunningCoef { get => advertising_TunningCoef; set => advertising_TunningCoef = value; }
    public int TmMaxOpponents { get => tmMaxOpponents; set => tmMaxOpponents = value; }
    public bool EnableCrashLogUpload { get => enableCrashLogUpload; set => enableCrashLogUpload = value; }
    public bool AutoUpdateFromLocator { get => autoUpdateFromLocator; set => autoUpdateFromLocator = value; }
    public bool NetworkUseNatUPnP { get => networkUseNatUPnP; set => networkUseNatUPnP = value; }
    public int NetworkP2PServerPort { get => networkP2PServerPort; set => networkP2PServerPort = value; }
    public int TmBackgroundQuality { get => tmBackgroundQuality; set => tmBackgroundQuality = value; }
    public bool NetworkTestInternetConnection { get => networkTestInternetConnection; set => networkTestInternetConnection = value; }
    public int NetworkServerBroadcastLength { get => networkServerBroadcastLength; set => networkServerBroadcastLength = value; }
    public string? InstallCdKey { get => installCdKey; set => installCdKey = value; }
    public bool ProfileEnableMulti { get => profileEnableMulti; set => profileEnableMulti = value; }
    public string? ProfileName { get => profileName; set => profileName = value; }
    public int NetworkDownloadRate { get => networkDownloadRate; set => networkDownloadRate = value; }
    public int NetworkUploadRate { get => networkUploadRate; set => networkUploadRate = value; }
    public string? AudioDevice_Oal { get => audioDevice_Oal; set => audioDevice_Oal = value; }
    public int PlayerInfoDisplaySize { get => playerInfoDisplaySize; set => playerInfoDisplaySize = value; }
    public DateTime? ParentalLockLastUnlockedTime { get => parentalLockLastUnlockedTime; set => parentalLockLastUnlockedTime = value; }
    public UInt128 ParentalLockPasswordHash { get => parentalLockPasswordHash; set => parentalLockPasswordHash = value; }
    public string? EncryptedKey { get => encryptedKey; set => encryptedKey = value; }
    public bool InputsEnableRumble { get => inputsEnableRumble; set => inputsEnableRumble = value; }
    public string? MenuSkin { get => menuSkin; set => menuSkin = value; }
    public string? NetworkLastUsedMSAddress { get => networkLastUsedMSAddress; set => networkLastUsedMSAddress = value; }
    public string? NetworkLastUsedMSPath { get => networkLastUsedMSPath; set => networkLastUsedMSPath = value; }
    public uint[]? NetworkFirewallTestedExeChecksums { get => networkFirewallTestedExeChecksums; set => networkFirewallTestedExeChecksums = value; }
    public bool InputsCaptureKeyboard { get => inputsCaptureKeyboard; set => inputsCaptureKeyboard = value; }
    public EPlayerInfoDisplayType PlayerInfoDisplayType { get => playerInfoDisplayType; set => playerInfoDisplayType = value; }
    public string[]? KeyHashes { get => keyHashes; set => keyHashes = value; }
    public bool AudioAllowEFX { get => audioAllowEFX; set => audioAllowEFX = value; }
    public bool EdDontConnect { get => edDontConnect; set => edDontConnect = value; }
    public int PlayerShadow { get => playerShadow; set => playerShadow = value; }
    public EPlayerOcclusion PlayerOcclusion { get => playerOcclusion; set => playerOcclusion = value; }
    public bool AudioSoundHdr { get => audioSoundHdr; set => audioSoundHdr = value; }
    public ulong FileTransferMaxCacheSize { get => fileTransferMaxCacheSize; set => fileTransferMaxCacheSize = value; }
    public bool AudioAllowHRTF { get => audioAllowHRTF; set => audioAllowHRTF = value; }
    public int AudioDontMuteWhenApplicationUnfocused { get => audioDontMuteWhenApplicationUnfocused; set => audioDontMuteWhenApplicationUnfocused = value; }
    public int NetworkSpeed { get => networkSpeed; set => networkSpeed = value; }
    public EGamePackQuality GamePackQuality { get => gamePackQuality; set => gamePackQuality = value; }
    public bool FileTransferEnableAvatarDownload { get => fileTransferEnableAvatarDownload; set => fileTransferEnableAvatarDownload = value; }
    public bool FileTransferEnableAvatarUpload { get => fileTransferEnableAvatarUpload; set => fileTransferEnableAvatarUpload = value; }
    public bool FileTransferEnableAvatarLocators { get => fileTransferEnableAvatarLocators; set => fileTransferEnableAvatarLocators = value; }
    public bool FileTransferEnableMapDownload { get => fileTransferEnableMapDownload; set => fileTransferEnableMapDownload = value; }
    public bool FileTransferEnableMapUpload { get => fileTransferEnableMapUpload; set => fileTransferEnableMapUpload = value; }
    public bool FileTransferEnableMapLocators { get => fileTransferEnableMapLocators; set => fileTransferEnableMapLocators = value; }
    public bool FileTransferEnableMapModDownload { get => fileTransferEnableMapModDownload; set => fileTransferEnableMapModDownload = value; }
    public bool FileTransferEnableMapModUpload { get => fileTransferEnableMapModUpload; set => fileTransferEnableMapModUpload = value; }
    public bool FileTransferEnableMapModLocators { get => fileTransferEnableMapModLocators; set => fileTransferEnableMapModLocators = value; }
    public bool FileTransferEnableMapSkinDownload { get => fileTransferEnableMapSkinDownload; set => fileTransferEnableMapSkinDownload = value; }
    public bool FileTransferEnableMapSkinUpload { get => fileTransferEnableMapSkinUpload; set => fileTransferEnableMapSkinUpload = value; }
    public bool FileTransferEnableMapSkinLocators { get => fileTransferEnableMapSkinLocators; set => fileTransferEnableMapSkinLocators = value; }
    public bool FileTransferEnableTagSkinDownload { get => fileTransferEnableTagSkinDownload; set => fileTransferEnableTagSkinDownload = value; }
    public bool FileTransferEnableTagSkinUpload { get => fileTransferEnableTagSkinUpload; set => fileTransferEnableTagSkinUpload = value; }
    public bool FileTransferEnableTagSkinLocators { get => fileTransferEnableTagSkinLocators; set => fileTransferEnableTagSkinLocators = value; }
    public bool FileTransferEnableVehicleSkinDownload { get => fileTransferEnableVehicleSkinDownload; set => fileTransferEnableVehicleSkinDownload = value; }
    public bool FileTransferEnableVehicleSkinUpload { get => fileTransferEnableVehicleSkinUpload; set => fileTransferEnableVehicleSkinUpload = value; }
    public bool FileTransferEnableVehicleSkinLocators { get => fileTransferEnableVehicleSkinLocators; set => fileTransferEnableVehicleSkinLocators = value; }
    public bool FileTransferEnableUnknownTypeDownload { get => fileTransferEnableUnknownTypeDownload; set => fileTransferEnableUnknownTypeDownload = value; }
    public bool FileTransferEnableUnknownTypeUpload { get => fileTransferEnableUnknownTypeUpload; set => fileTransferEnableUnknownTypeUpload = value; }
    public bool FileTransferEnableUnknownTypeLocators { get => fileTransferEnableUnknownTypeLocators; set => fileTransferEnableUnknownTypeLocators = value; }
    public bool DisableReplayRecording { get => disableReplayRecording; set => disableReplayRecording = value; }
    public string? AntiCheatServerUrl { get => antiCheatServerUrl; set => antiCheatServerUrl = value; }
    public string? BadWordListUrl { get => badWordListUrl; set => badWordListUrl = value; }
    public int SmMaxPlayerResimStepPerFrame { get => smMaxPlayerResimStepPerFrame; set => smMaxPlayerResimStepPerFrame = value; }
    public string? InstallUid { get => installUid; set => installUid = value; }
    public string? NetworkProxyUrl { get => networkProxyUrl; set => networkProxyUrl = value; }
    public bool InputsEnableJoysticks { get => inputsEnableJoysticks; set => inputsEnableJoysticks = value; }

    #endregion

    /// <summary>
    /// Copies every field of this node onto a clone that already exists. The clone is cast to
    /// CSystemConfig, so passing a node of another type throws InvalidCastException before anything
    /// is copied.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base fields are copied first, so the CMwNod part of the clone is filled before the
        // fields declared in this class.
        base.DeepCloneFields(clone, context);

        var config = (CSystemConfig)clone;

        // Each line copies one field into the same field on the clone. A field added to the class
        // but not listed here is not copied by this method, so this list has to grow together with
        // the field list.
        config.displayResolutionPreset = context.Clone(displayResolutionPreset);
        config.displayTexturesQuality = context.Clone(displayTexturesQuality);
        config.displayColorDepth = context.Clone(displayColorDepth);
        config.displayShaderQuality = context.Clone(displayShaderQuality);
        config.displayAntialiasing = context.Clone(displayAntialiasing);
        config.displayRefreshRate = context.Clone(displayRefreshRate);
        config.displayVSync = context.Clone(displayVSync);
        config.displayFullScreen = context.Clone(displayFullScreen);
        config.displayMaxFiltering = context.Clone(displayMaxFiltering);
        config.displayShadows = context.Clone(displayShadows);
        config.masterServerLogin = context.Clone(masterServerLogin);
        config.masterServerPassword = context.Clone(masterServerPassword);
        config.networkUseProxy = context.Clone(networkUseProxy);
        config.networkProxyLogin = context.Clone(networkProxyLogin);
        config.networkProxyPassword = context.Clone(networkProxyPassword);
        config.networkMasterServerAddress = context.Clone(networkMasterServerAddress);
        config.networkServerPort = context.Clone(networkServerPort);
        config.networkClientPort = context.Clone(networkClientPort);
        config.networkForceUseLocalAddress = context.Clone(networkForceUseLocalAddress);
        config.networkForceServerAddress = context.Clone(networkForceServerAddress);
        config.masterServerKey = context.Clone(masterServerKey);
        config.audioEnabled = context.Clone(audioEnabled);
        config.audioSoundVolume = context.Clone(audioSoundVolume);
        config.audioMusicVolume = context.Clone(audioMusicVolume);
        config.audioAcceleration_Dx9 = context.Clone(audioAcceleration_Dx9);
        config.audioQuality3d_Dx9 = context.Clone(audioQuality3d_Dx9);
        config.audioUseEAX = context.Clone(audioUseEAX);
        config.audioMaxSounds = context.Clone(audioMaxSounds);
        config.audioUpdatePeriod = context.Clone(audioUpdatePeriod);
        config.audioSoundsPerUpdate = context.Clone(audioSoundsPerUpdate);
        config.vsk3SeaQuality = context.Clone(vsk3SeaQuality);
        config.vsk3TeamMate = context.Clone(vsk3TeamMate);
        config.vsk3Stem = context.Clone(vsk3Stem);
        config.displayScreenSizeFS = context.Clone(displayScreenSizeFS);
        config.displayHLQuality = context.Clone(displayHLQuality);
        config.masterServerIsRegistred = context.Clone(masterServerIsRegistred);
        config.desiredLanguageId = context.Clone(desiredLanguageId);
        config.displayDisableShadowBuffer = context.Clone(displayDisableShadowBuffer);
        config.vsk3BoatQuality = context.Clone(vsk3BoatQuality);
        config.isIgnorePlayerSkins = context.Clone(isIgnorePlayerSkins);
        config.networkConnection = context.Clone(networkConnection);
        config.tmCarQuality = context.Clone(tmCarQuality);
        config.tmCarParticlesQuality = context.Clone(tmCarParticlesQuality);
        config.tmOpponents = context.Clone(tmOpponents);
        config.inputsDeadZone = context.Clone(inputsDeadZone);
        config.inputsSensitivity = context.Clone(inputsSensitivity);
        config.tmCarProjector = context.Clone(tmCarProjector);
        config.tmOppShadows = context.Clone(tmOppShadows);
        config.displayGpuSync = context.Clone(displayGpuSync);
        config.displayEmulateCursorGDI = context.Clone(displayEmulateCursorGDI);
        config.displayScreenSizeWin = context.Clone(displayScreenSizeWin);
        config.displayForceSoftVP = context.Clone(displayForceSoftVP);
        config.displayVertexProcess = context.Clone(displayVertexProcess);
        config.networkEnableAvatarDownload = context.Clone(networkEnableAvatarDownload);
        config.displayOptimPartDynaGeom = context.Clone(displayOptimPartDynaGeom);
        config.isSkipRollingDemo = context.Clone(isSkipRollingDemo);
        config.isSafeMode = context.Clone(isSafeMode);
        // The nested display node goes through context.Clone like the scalar values. Whatever
        // DeepCloneContext does with a node reference decides whether the clone shares the child
        // or gets its own.
        config.display = context.Clone(display);
        config.inputsAlternateMethod = context.Clone(inputsAlternateMethod);
        config.inputsFreezeUnusedAxes = context.Clone(inputsFreezeUnusedAxes);
        config.fileTransferEnableDownload = context.Clone(fileTransferEnableDownload);
        config.fileTransferEnableUpload = context.Clone(fileTransferEnableUpload);
        config.fileTransferMaxCacheSize32 = context.Clone(fileTransferMaxCacheSize32);
        config.autoUpdateLocatorDBUrl = context.Clone(autoUpdateLocatorDBUrl);
        config.blackListUrl = context.Clone(blackListUrl);
        config.audioSpeakerConfig = context.Clone(audioSpeakerConfig);
        config.audioGlobalQuality = context.Clone(audioGlobalQuality);
        config.audioDisableDoppler = context.Clone(audioDisableDoppler);
        config.autoUpdateFromLocatorAtInternetConnection = context.Clone(autoUpdateFromLocatorAtInternetConnection);
        config.enableLocators = context.Clone(enableLocators);
        config.advertising_Enabled = context.Clone(advertising_Enabled);
        config.advertising_DisabledByUser = context.Clone(advertising_DisabledByUser);
        config.advertising_TunningCoef = context.Clone(advertising_TunningCoef);
        config.tmMaxOpponents = context.Clone(tmMaxOpponents);
        config.enableCrashLogUpload = context.Clone(enableCrashLogUpload);
        config.autoUpdateFromLocator = context.Clone(autoUpdateFromLocator);
        config.networkUseNatUPnP = context.Clone(networkUseNatUPnP);
        config.networkP2PServerPort = context.Clone(networkP2PServerPort);
        config.tmBackgroundQuality = context.Clone(tmBackgroundQuality);
        config.networkTestInternetConnection = context.Clone(networkTestInternetConnection);
        config.networkServerBroadcastLength = context.Clone(networkServerBroadcastLength);
        config.installCdKey = context.Clone(installCdKey);
        config.profileEnableMulti = context.Clone(profileEnableMulti);
        config.profileName = context.Clone(profileName);
        config.networkDownloadRate = context.Clone(networkDownloadRate);
        config.networkUploadRate = context.Clone(networkUploadRate);
        config.audioDevice_Oal = context.Clone(audioDevice_Oal);
        config.playerInfoDisplaySize = context.Clone(playerInfoDisplaySize);
        config.parentalLockLastUnlockedTime = context.Clone(parentalLockLastUnlockedTime);
        config.parentalLockPasswordHash = context.Clone(parentalLockPasswordHash);
        config.encryptedKey = context.Clone(encryptedKey);
        config.inputsEnableRumble = context.Clone(inputsEnableRumble);
        config.menuSkin = context.Clone(menuSkin);
        config.networkLastUsedMSAddress = context.Clone(networkLastUsedMSAddress);
        config.networkLastUsedMSPath = context.Clone(networkLastUsedMSPath);
        // The array fields use CloneArray instead of Clone. This one and keyHashes are the only
        // array fields here.
        config.networkFirewallTestedExeChecksums = context.CloneArray(networkFirewallTestedExeChecksums);
        config.inputsCaptureKeyboard = context.Clone(inputsCaptureKeyboard);
        config.playerInfoDisplayType = context.Clone(playerInfoDisplayType);
        // The string array goes through CloneArray as well, in the same way as the checksum array
        // above.
        config.keyHashes = context.CloneArray(keyHashes);
        config.audioAllowEFX = context.Clone(audioAllowEFX);
        config.edDontConnect = context.Clone(edDontConnect);
        config.playerShadow = context.Clone(playerShadow);
        config.playerOcclusion = context.Clone(playerOcclusion);
        config.audioSoundHdr = context.Clone(audioSoundHdr);
        config.fileTransferMaxCacheSize = context.Clone(fileTransferMaxCacheSize);
        config.audioAllowHRTF = context.Clone(audioAllowHRTF);
        config.audioDontMuteWhenApplicationUnfocused = context.Clone(audioDontMuteWhenApplicationUnfocused);
        config.networkSpeed = context.Clone(networkSpeed);
        config.gamePackQuality = context.Clone(gamePackQuality);
        config.fileTransferEnableAvatarDownload = context.Clone(fileTransferEnableAvatarDownload);
        config.fileTransferEnableAvatarUpload = context.Clone(fileTransferEnableAvatarUpload);
        config.fileTransferEnableAvatarLocators = context.Clone(fileTransferEnableAvatarLocators);
        config.fileTransferEnableMapDownload = context.Clone(fileTransferEnableMapDownload);
        config.fileTransferEnableMapUpload = context.Clone(fileTransferEnableMapUpload);
        config.fileTransferEnableMapLocators = context.Clone(fileTransferEnableMapLocators);
        config.fileTransferEnableMapModDownload = context.Clone(fileTransferEnableMapModDownload);
        config.fileTransferEnableMapModUpload = context.Clone(fileTransferEnableMapModUpload);
        config.fileTransferEnableMapModLocators = context.Clone(fileTransferEnableMapModLocators);
        config.fileTransferEnableMapSkinDownload = context.Clone(fileTransferEnableMapSkinDownload);
        config.fileTransferEnableMapSkinUpload = context.Clone(fileTransferEnableMapSkinUpload);
        config.fileTransferEnableMapSkinLocators = context.Clone(fileTransferEnableMapSkinLocators);
        config.fileTransferEnableTagSkinDownload = context.Clone(fileTransferEnableTagSkinDownload);
        config.fileTransferEnableTagSkinUpload = context.Clone(fileTransferEnableTagSkinUpload);
        config.fileTransferEnableTagSkinLocators = context.Clone(fileTransferEnableTagSkinLocators);
        config.fileTransferEnableVehicleSkinDownload = context.Clone(fileTransferEnableVehicleSkinDownload);
        config.fileTransferEnableVehicleSkinUpload = context.Clone(fileTransferEnableVehicleSkinUpload);
        config.fileTransferEnableVehicleSkinLocators = context.Clone(fileTransferEnableVehicleSkinLocators);
        config.fileTransferEnableUnknownTypeDownload = context.Clone(fileTransferEnableUnknownTypeDownload);
        config.fileTransferEnableUnknownTypeUpload = context.Clone(fileTransferEnableUnknownTypeUpload);
        config.fileTransferEnableUnknownTypeLocators = context.Clone(fileTransferEnableUnknownTypeLocators);
        config.disableReplayRecording = context.Clone(disableReplayRecording);
        config.antiCheatServerUrl = context.Clone(antiCheatServerUrl);
        config.badWordListUrl = context.Clone(badWordListUrl);
        config.smMaxPlayerResimStepPerFrame = context.Clone(smMaxPlayerResimStepPerFrame);
        config.installUid = context.Clone(installUid);
        config.networkProxyUrl = context.Clone(networkProxyUrl);
        config.inputsEnableJoysticks = context.Clone(inputsEnableJoysticks);
    }

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CSystemConfig"/> class.
    /// </summary>
    public CSystemConfig() : this(GameVersion.Unspecified)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CSystemConfig"/> class.
    /// </summary>
    public CSystemConfig(GameVersion gameVersion)
    {
        // Defaults come from a run of independent if blocks keyed on gameVersion. The
        // parameterless constructor passes GameVersion.Unspecified, which matches none of them, so
        // that path leaves every field at its type default. The `is A or B` pattern compares for
        // equality, so a combined flag value such as TMF | MP4 equals neither constant and also
        // gets no defaults.
        if (gameVersion is GameVersion.TMF or GameVersion.MP4)
        {
            // Network defaults shared by TMF and MP4: a server port of 2350 and a fixed
            // forced-server-address string. Both are moved by every network chunk that carries
            // networkForceServerAddress.
            NetworkServerPort = 2350;
            NetworkForceServerAddress = "0.0.0.0:0";

            AudioEnabled = true;
        }

        // The volumes differ by version. TMF sets both to 1, MP4 sets both to the smaller constant
        // below, and any other version keeps 0 from the field default.
        if (gameVersion == GameVersion.TMF)
        {
            AudioSoundVolume = 1;
            AudioMusicVolume = 1;
        }
        else if (gameVersion == GameVersion.MP4)
        {
            AudioSoundVolume = 0.31622776f;
            AudioMusicVolume = 0.31622776f;
        }

        // Only TMF turns AudioUseEAX on; MP4 keeps it false. The newest audio chunk, 0B00504F,
        // which is tagged for MP4, carries audioAllowEFX in the slot where the older audio chunks
        // carry audioUseEAX.
        if (gameVersion == GameVersion.TMF)
        {
            AudioUseEAX = true;
        }

        // Both of the versions that get defaults freeze unused axes and allow file download and
        // upload. These three values are moved by the input chunks and the file-transfer chunks
        // respectively.
        if (gameVersion is GameVersion.TMF or GameVersion.MP4)
        {
            InputsFreezeUnusedAxes = true;
            FileTransferEnableDownload = true;
            FileTransferEnableUpload = true;
        }

        // TMF seeds the 32-bit cache size that the file-transfer chunks up to 0B005030 move. MP4
        // seeds the 64-bit FileTransferMaxCacheSize further down with the same number instead, so
        // each version's default lands in the field its newest file-transfer chunk uses.
        if (gameVersion == GameVersion.TMF)
        {
            FileTransferMaxCacheSize32 = 629145600;
        }

        // Locator, crash-log upload and advertising defaults shared by TMF and MP4.
        // Advertising_Enabled is set to EAdvertisingEnabled.Configurable rather than to the enum's
        // zero value.
        if (gameVersion is GameVersion.TMF or GameVersion.MP4)
        {
            AudioGlobalQuality = 1;
            EnableLocators = true;
            Advertising_Enabled = EAdvertisingEnabled.Configurable;
            EnableCrashLogUpload = true;
            AutoUpdateFromLocator = true;

            // A peer-to-peer port default. Chunks from 0B005032 on store it between the server
            // port and the client port.
            NetworkP2PServerPort = 3450;
        }

        if (gameVersion == GameVersion.TMF)
        {
            // Only TMF turns on the internet connection test. MP4 leaves it false, even though the
            // MP4-tagged network chunks 0B005057 and 0B00505E move this flag.
            NetworkTestInternetConnection = true;
        }

        // The broadcast length is 10 for TMF, 50 for MP4 and 0 otherwise. Chunk0B005036 and the
        // later network chunks write it directly after the client port.
        if (gameVersion == GameVersion.TMF)
        {
            NetworkServerBroadcastLength = 10;
        }
        else if (gameVersion == GameVersion.MP4)
        {
            NetworkServerBroadcastLength = 50;
        }

        // Only TMF enables multiple profiles by default; MP4 keeps ProfileEnableMulti false.
        if (gameVersion == GameVersion.TMF)
        {
            ProfileEnableMulti = true;
        }

        // The rates are plain Int32 values. TMF gets 1024 * 1024 = 1048576 down and 64 * 1024 =
        // 65536 up, and MP4 gets the literals below. They are stored by Chunk0B005039 and the
        // later network chunks in the slot networkConnection used to fill.
        if (gameVersion == GameVersion.TMF)
        {
            NetworkDownloadRate = 1024 * 1024;
            NetworkUploadRate = 64 * 1024;
        }
        else if (gameVersion == GameVersion.MP4)
        {
            NetworkDownloadRate = 688128;
            NetworkUploadRate = 43008;
        }

        // The audio device string, player info display size and type, rumble and EFX defaults are
        // shared by TMF and MP4. PlayerInfoDisplaySize 3 and the AvatarAndName type are then moved
        // by Chunk0B00504A.
        if (gameVersion is GameVersion.TMF or GameVersion.MP4)
        {
            AudioDevice_Oal = "|Device|Default";
            PlayerInfoDisplaySize = 3;
            InputsEnableRumble = true;
            PlayerInfoDisplayType = EPlayerInfoDisplayType.AvatarAndName;
            AudioAllowEFX = true;
        }

        // MP4-only defaults: the 64-bit cache size, HRTF, network speed 3, all twenty-one per-kind
        // file-transfer flags moved by Chunk0B005059, and the resimulation step cap.
        if (gameVersion == GameVersion.MP4)
        {
            FileTransferMaxCacheSize = 629145600;
            AudioAllowHRTF = true;
            NetworkSpeed = 3;
            FileTransferEnableAvatarDownload = true;
            FileTransferEnableAvatarUpload = true;
            FileTransferEnableAvatarLocators = true;
            FileTransferEnableMapDownload = true;
            FileTransferEnableMapUpload = true;
            FileTransferEnableMapLocators = true;
            FileTransferEnableMapModDownload = true;
            FileTransferEnableMapModUpload = true;
            FileTransferEnableMapModLocators = true;
            FileTransferEnableMapSkinDownload = true;
            FileTransferEnableMapSkinUpload = true;
            FileTransferEnableMapSkinLocators = true;
            FileTransferEnableTagSkinDownload = true;
            FileTransferEnableTagSkinUpload = true;
            FileTransferEnableTagSkinLocators = true;
            FileTransferEnableVehicleSkinDownload = true;
            FileTransferEnableVehicleSkinUpload = true;
            FileTransferEnableVehicleSkinLocators = true;
            FileTransferEnableUnknownTypeDownload = true;
            FileTransferEnableUnknownTypeUpload = true;
            FileTransferEnableUnknownTypeLocators = true;
            // Moved only by the versioned Chunk0B00505C.
            SmMaxPlayerResimStepPerFrame = 100;
        }
    }

    #endregion

    /// <summary>
    /// Maps a chunk ID to a new, empty chunk object built with its parameterless constructor. Those
    /// constructors pass GameVersion.Unspecified, so the version-specific defaults are not applied
    /// on this path, and every versioned chunk starts at Version 0 until ReadWrite sets it. IDs
    /// 0x0B005003 and 0x0B005042 have no case and, like any other unknown ID, go to base.NewChunk.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x0B005000 => new Chunk0B005000(),
        0x0B005001 => new Chunk0B005001(),
        0x0B005002 => new Chunk0B005002(),
        0x0B005004 => new Chunk0B005004(),
        0x0B005005 => new Chunk0B005005(),
        0x0B005006 => new Chunk0B005006(),
        0x0B005007 => new Chunk0B005007(),
        0x0B005008 => new Chunk0B005008(),
        0x0B005009 => new Chunk0B005009(),
        0x0B00500A => new Chunk0B00500A(),
        0x0B00500B => new Chunk0B00500B(),
        0x0B00500C => new Chunk0B00500C(),
        0x0B00500D => new Chunk0B00500D(),
        0x0B00500E => new Chunk0B00500E(),
        0x0B00500F => new Chunk0B00500F(),
        0x0B005010 => new Chunk0B005010(),
        0x0B005011 => new Chunk0B005011(),
        0x0B005012 => new Chunk0B005012(),
        0x0B005013 => new Chunk0B005013(),
        0x0B005014 => new Chunk0B005014(),
        0x0B005015 => new Chunk0B005015(),
        0x0B005016 => new Chunk0B005016(),
        0x0B005017 => new Chunk0B005017(),
        0x0B005018 => new Chunk0B005018(),
        0x0B005019 => new Chunk0B005019(),
        0x0B00501A => new Chunk0B00501A(),
        0x0B00501B => new Chunk0B00501B(),
        0x0B00501C => new Chunk0B00501C(),
        0x0B00501D => new Chunk0B00501D(),
        0x0B00501E => new Chunk0B00501E(),
        0x0B00501F => new Chunk0B00501F(),
        0x0B005020 => new Chunk0B005020(),
        0x0B005021 => new Chunk0B005021(),
        0x0B005022 => new Chunk0B005022(),
        0x0B005023 => new Chunk0B005023(),
        0x0B005024 => new Chunk0B005024(),
        0x0B005025 => new Chunk0B005025(),
        0x0B005026 => new Chunk0B005026(),
        0x0B005027 => new Chunk0B005027(),
        0x0B005028 => new Chunk0B005028(),
        0x0B005029 => new Chunk0B005029(),
        0x0B00502A => new Chunk0B00502A(),
        0x0B00502B => new Chunk0B00502B(),
        0x0B00502C => new Chunk0B00502C(),
        0x0B00502D => new Chunk0B00502D(),
        0x0B00502E => new Chunk0B00502E(),
        0x0B00502F => new Chunk0B00502F(),
        0x0B005030 => new Chunk0B005030(),
        0x0B005031 => new Chunk0B005031(),
        0x0B005032 => new Chunk0B005032(),
        0x0B005033 => new Chunk0B005033(),
        0x0B005034 => new Chunk0B005034(),
        0x0B005035 => new Chunk0B005035(),
        0x0B005036 => new Chunk0B005036(),
        0x0B005037 => new Chunk0B005037(),
        0x0B005038 => new Chunk0B005038(),
        0x0B005039 => new Chunk0B005039(),
        0x0B00503A => new Chunk0B00503A(),
        0x0B00503B => new Chunk0B00503B(),
        0x0B00503C => new Chunk0B00503C(),
        0x0B00503D => new Chunk0B00503D(),
        0x0B00503E => new Chunk0B00503E(),
        0x0B00503F => new Chunk0B00503F(),
        0x0B005040 => new Chunk0B005040(),
        0x0B005041 => new Chunk0B005041(),
        0x0B005043 => new Chunk0B005043(),
        0x0B005044 => new Chunk0B005044(),
        0x0B005045 => new Chunk0B005045(),
        0x0B005046 => new Chunk0B005046(),
        0x0B005047 => new Chunk0B005047(),
        0x0B005048 => new Chunk0B005048(),
        0x0B005049 => new Chunk0B005049(),
        0x0B00504A => new Chunk0B00504A(),
        0x0B00504B => new Chunk0B00504B(),
        0x0B00504C => new Chunk0B00504C(),
        0x0B00504D => new Chunk0B00504D(),
        0x0B00504E => new Chunk0B00504E(),
        0x0B00504F => new Chunk0B00504F(),
        0x0B005050 => new Chunk0B005050(),
        0x0B005051 => new Chunk0B005051(),
        0x0B005052 => new Chunk0B005052(),
        0x0B005053 => new Chunk0B005053(),
        0x0B005054 => new Chunk0B005054(),
        0x0B005055 => new Chunk0B005055(),
        0x0B005056 => new Chunk0B005056(),
        0x0B005057 => new Chunk0B005057(),
        0x0B005058 => new Chunk0B005058(),
        0x0B005059 => new Chunk0B005059(),
        0x0B00505A => new Chunk0B00505A(),
        0x0B00505B => new Chunk0B00505B(),
        0x0B00505C => new Chunk0B00505C(),
        0x0B00505D => new Chunk0B00505D(),
        0x0B00505E => new Chunk0B00505E(),
        0x0B00505F => new Chunk0B00505F(),
        0x0B005060 => new Chunk0B005060(),
        _ => base.NewChunk(chunkId),
    };

    #region Chunks

    #region 0B005000

    /// <summary>
    /// CSystemConfig Chunk 0B005000
    /// </summary>
    public class Chunk0B005000 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005000;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The earliest display layout is six Int32 settings, two Boolean flags, then two more
            // Int32 values. rw takes each value as a ref to the node field, so the same call order
            // serves reading and writing, and reordering these calls changes the binary layout.
            rw.Int32(ref n.displayResolutionPreset);
            rw.Int32(ref n.displayTexturesQuality);
            rw.Int32(ref n.displayColorDepth);
            rw.Int32(ref n.displayShaderQuality);
            rw.Int32(ref n.displayAntialiasing);
            rw.Int32(ref n.displayRefreshRate);
            rw.Boolean(ref n.displayVSync);
            rw.Boolean(ref n.displayFullScreen);
            rw.Int32(ref n.displayMaxFiltering);
            rw.Int32(ref n.displayShadows);
        }
    }

    #endregion

    #region 0B005001

    /// <summary>
    /// CSystemConfig Chunk 0B005001
    /// </summary>
    public class Chunk0B005001 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005001;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The network and master server login block, without networkConnection. Chunk0B00500D
            // repeats exactly this order and appends networkConnection, so the two chunks
            // overwrite the same ten fields.
            rw.String(ref n.masterServerLogin);
            rw.String(ref n.masterServerPassword);
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.String(ref n.networkMasterServerAddress);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
        }
    }

    #endregion

    #region 0B005002

    /// <summary>
    /// CSystemConfig Chunk 0B005002
    /// </summary>
    public class Chunk0B005002 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005002;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The whole payload is one string. Chunk0B005007 and Chunk0B005012 carry the same
            // field again after the login and password, tagged for overlapping versions.
            rw.String(ref n.masterServerKey);
        }
    }

    #endregion

    #region 0B005004

    /// <summary>
    /// CSystemConfig Chunk 0B005004
    /// </summary>
    public class Chunk0B005004 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005004;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The first audio layout. It holds audioMaxSounds, audioUpdatePeriod and
            // audioSoundsPerUpdate, which no later audio chunk carries, and it has no
            // audioGlobalQuality. Files with only newer audio chunks therefore never change those
            // three counts.
            rw.Boolean(ref n.audioEnabled);
            rw.Single(ref n.audioSoundVolume);
            rw.Single(ref n.audioMusicVolume);
            rw.EnumInt32<EAudioAcceleration>(ref n.audioAcceleration_Dx9);
            rw.EnumInt32<EAudioQuality3d>(ref n.audioQuality3d_Dx9);
            rw.Boolean(ref n.audioUseEAX);
            rw.Int32(ref n.audioMaxSounds);
            rw.Int32(ref n.audioUpdatePeriod);
            rw.Int32(ref n.audioSoundsPerUpdate);
        }
    }

    #endregion

    #region 0B005005

    /// <summary>
    /// CSystemConfig Chunk 0B005005
    /// </summary>
    public class Chunk0B005005 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005005;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Three enums, each stored as an Int32. Chunk0B00500B inherits this method and appends
            // vsk3BoatQuality, so any change here also shifts that chunk's layout.
            rw.EnumInt32<EVsk3SeaQuality>(ref n.vsk3SeaQuality);
            rw.EnumInt32<EVsk3BoatVisibility>(ref n.vsk3TeamMate);
            rw.EnumInt32<EVsk3BoatVisibility>(ref n.vsk3Stem);
        }
    }

    #endregion

    #region 0B005006

    /// <summary>
    /// CSystemConfig Chunk 0B005006
    /// </summary>
    public class Chunk0B005006 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005006;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // This display layout starts with displayScreenSizeFS where Chunk0B005000 had
            // displayResolutionPreset, and ends with displayHLQuality. Chunk0B00500A, 0B005014,
            // 0B005015 and 0B005016 all build on this method through base.ReadWrite, so editing it
            // moves every value they append.
            rw.Int2(ref n.displayScreenSizeFS);
            rw.Int32(ref n.displayTexturesQuality);
            rw.Int32(ref n.displayColorDepth);
            rw.Int32(ref n.displayShaderQuality);
            rw.Int32(ref n.displayAntialiasing);
            rw.Int32(ref n.displayRefreshRate);
            rw.Boolean(ref n.displayVSync);
            rw.Boolean(ref n.displayFullScreen);
            rw.Int32(ref n.displayMaxFiltering);
            rw.Int32(ref n.displayShadows);
            rw.Int32(ref n.displayHLQuality);
        }
    }

    #endregion

    #region 0B005007

    /// <summary>
    /// CSystemConfig Chunk 0B005007
    /// </summary>
    public class Chunk0B005007 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// 
        /// </summary>
        public DateTime? U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005007;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <summary>
        /// Values that live on the chunk are not covered by the node's DeepCloneFields. This
        /// override copies U01 onto the cloned chunk after the base chunk copy.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005007)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The master server block: login, password, key and the registered flag. The trailing
            // timestamp stays on the chunk in U01 and never reaches the node.
            rw.String(ref n.masterServerLogin);
            rw.String(ref n.masterServerPassword);
            rw.String(ref n.masterServerKey);
            rw.Boolean(ref n.masterServerIsRegistred);
            // rw.FileTime takes the current U01 and returns the value to keep. When writing, the
            // existing timestamp is passed out; when reading, the returned one replaces it.
            U01 = rw.FileTime(U01); // Some kind of timestamp
        }
    }

    #endregion

    #region 0B005008

    /// <summary>
    /// CSystemConfig Chunk 0B005008
    /// </summary>
    public class Chunk0B005008 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005008;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The whole payload is one string. The GameVersion list tags this chunk for every
            // version named elsewhere in this file, from TM10 to TM2020.
            rw.String(ref n.desiredLanguageId);
        }
    }

    #endregion

    #region 0B005009

    /// <summary>
    /// CSystemConfig Chunk 0B005009
    /// </summary>
    public class Chunk0B005009 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// 
        /// </summary>
        public string? U01; // e.g. fr_FR

        /// <summary>
        /// 
        /// </summary>
        public string? U02; // e.g. [machine name]?ne.Name=AMD Radeon HD 7800 Series?ne.Id=1637?tg.lvlName=Ultra?tg.lvlId=7?lg.lvlName=Ultra?lg.lvlId=3?la.lvlName=Very Low?la.lvlId=7?sh.lvlName=Ultra?sh.lvlId=3?we.lvlName=Very High?we.lvlId=4?se.lvlName=Default?se.lvlId=0?nbUsed=5

        /// <summary>
        /// 
        /// </summary>
        public string? U03;

        /// <summary>
        /// 
        /// </summary>
        public string? U04;

        /// <summary>
        /// 
        /// </summary>
        public string? U05;

        /// <summary>
        /// 
        /// </summary>
        public string? U06;

        /// <inheritdoc/>
        public override uint Id => 0x0B005009;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Copies all six chunk strings. None of them reach the node, so this override is the only
        /// way a cloned chunk keeps them.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005009)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
            chunk.U05 = context.Clone(U05);
            chunk.U06 = context.Clone(U06);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Six strings kept on the chunk and never copied to node fields. When writing,
            // whatever U01 to U06 hold is emitted, and a chunk made by NewChunk starts with all
            // six null.
            rw.String(ref U01); // e.g. fr_FR
            rw.String(ref U02); // e.g. [machine name]?ne.Name=AMD Radeon HD 7800 Series?ne.Id=1637?tg.lvlName=Ultra?tg.lvlId=7?lg.lvlName=Ultra?lg.lvlId=3?la.lvlName=Very Low?la.lvlId=7?sh.lvlName=Ultra?sh.lvlId=3?we.lvlName=Very High?we.lvlId=4?se.lvlName=Default?se.lvlId=0?nbUsed=5
            rw.String(ref U03);
            rw.String(ref U04);
            rw.String(ref U05);
            rw.String(ref U06);
        }
    }

    #endregion

    #region 0B00500A

    /// <summary>
    /// CSystemConfig Chunk 0B00500A
    /// </summary>
    public class Chunk0B00500A : Chunk0B005006
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00500A;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // base.ReadWrite moves the whole Chunk0B005006 layout first, and this chunk adds one
            // flag after it. Chunk0B005014 in turn builds on this method, so its layout includes
            // this flag.
            base.ReadWrite(n, rw);
            rw.Boolean(ref n.displayDisableShadowBuffer);
        }
    }

    #endregion

    #region 0B00500B

    /// <summary>
    /// CSystemConfig Chunk 0B00500B
    /// </summary>
    public class Chunk0B00500B : Chunk0B005005
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00500B;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // After the three Chunk0B005005 enums comes one more enum, for boat quality. This
            // chunk overrides the GameVersion tag to cover every listed version, unlike its base
            // class, which has no override.
            base.ReadWrite(n, rw);
            rw.EnumInt32<EVsk3BoatQuality>(ref n.vsk3BoatQuality);
        }
    }

    #endregion

    #region 0B00500C

    /// <summary>
    /// CSystemConfig Chunk 0B00500C
    /// </summary>
    public class Chunk0B00500C : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00500C;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The whole payload is one flag. Chunk0B00501D, 0B00503D and 0B00504A later carry the
            // same field first in their own layouts.
            rw.Boolean(ref n.isIgnorePlayerSkins);
        }
    }

    #endregion

    #region 0B00500D

    /// <summary>
    /// CSystemConfig Chunk 0B00500D
    /// </summary>
    public class Chunk0B00500D : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00500D;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same order as Chunk0B005001, plus networkConnection at the end. Chunk0B00501A
            // reuses this method through inheritance and appends networkEnableAvatarDownload.
            rw.String(ref n.masterServerLogin);
            rw.String(ref n.masterServerPassword);
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.String(ref n.networkMasterServerAddress);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkConnection);
        }
    }

    #endregion

    #region 0B00500E

    /// <summary>
    /// CSystemConfig Chunk 0B00500E
    /// </summary>
    public class Chunk0B00500E : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00500E;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The shortest car settings layout, with no tmCarProjector. Chunk0B005010 inserts the
            // projector enum between the particles enum and tmOpponents.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.Int32(ref n.tmOpponents);
        }
    }

    #endregion

    #region 0B00500F

    /// <summary>
    /// CSystemConfig Chunk 0B00500F
    /// </summary>
    public class Chunk0B00500F : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00500F;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Two floats. Chunk0B005021 and Chunk0B005022 keep the same two at their start and add
            // input flags after them.
            rw.Single(ref n.inputsDeadZone);
            rw.Single(ref n.inputsSensitivity);
        }
    }

    #endregion

    #region 0B005010

    /// <summary>
    /// CSystemConfig Chunk 0B005010
    /// </summary>
    public class Chunk0B005010 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005010;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Adds tmCarProjector to the Chunk0B00500E layout. Chunk0B005011 has the same four
            // calls in the same order.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
        }
    }

    #endregion

    #region 0B005011

    /// <summary>
    /// CSystemConfig Chunk 0B005011
    /// </summary>
    public class Chunk0B005011 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005011;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same layout as Chunk0B005010; only the chunk ID differs. Whichever of the two is
            // processed later sets these four fields.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
        }
    }

    #endregion

    #region 0B005012

    /// <summary>
    /// CSystemConfig Chunk 0B005012
    /// </summary>
    public class Chunk0B005012 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Some kind of enum.
        /// </summary>
        public int U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005012;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMPU | GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC;

        /// <summary>
        /// Copies the one Int32 that belongs to the chunk rather than the node.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005012)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same four master server values as Chunk0B005007, but the trailing value is an
            // Int32 held on the chunk instead of a file time.
            rw.String(ref n.masterServerLogin);
            rw.String(ref n.masterServerPassword);
            rw.String(ref n.masterServerKey);
            rw.Boolean(ref n.masterServerIsRegistred);
            rw.Int32(ref U01); // Some kind of enum
        }
    }

    #endregion

    #region 0B005013

    /// <summary>
    /// CSystemConfig Chunk 0B005013
    /// </summary>
    public class Chunk0B005013 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005013;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005010 layout plus tmOppShadows at the end. Chunk0B00501E has the same
            // five calls under a TMPU tag.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
            rw.Boolean(ref n.tmOppShadows);
        }
    }

    #endregion

    #region 0B005014

    /// <summary>
    /// CSystemConfig Chunk 0B005014
    /// </summary>
    public class Chunk0B005014 : Chunk0B00500A
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005014;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Moves the Chunk0B005006 and Chunk0B00500A fields through the base chain, then
            // displayGpuSync. There is no GameVersion override here, so the TM10 | TMPU tag of
            // Chunk0B00500A applies to this chunk too.
            base.ReadWrite(n, rw);
            rw.Int32(ref n.displayGpuSync);
        }
    }

    #endregion

    #region 0B005015

    /// <summary>
    /// CSystemConfig Chunk 0B005015
    /// </summary>
    public class Chunk0B005015 : Chunk0B005014
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005015;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Appends displayEmulateCursorGDI after the Chunk0B005014 layout. It inherits the TM10
            // | TMPU tag in the same way.
            base.ReadWrite(n, rw);
            rw.Boolean(ref n.displayEmulateCursorGDI);
        }
    }

    #endregion

    #region 0B005016

    /// <summary>
    /// CSystemConfig Chunk 0B005016
    /// </summary>
    public class Chunk0B005016 : Chunk0B005015
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005016;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Adds nothing after the base call. This chunk moves exactly the Chunk0B005015 fields,
            // in the same order, under a different ID.
            base.ReadWrite(n, rw);
        }
    }

    #endregion

    #region 0B005017

    /// <summary>
    /// CSystemConfig Chunk 0B005017
    /// </summary>
    public class Chunk0B005017 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005017;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A flat display layout that spells out the Chunk0B005015 chain in one method and adds
            // displayScreenSizeWin directly after displayScreenSizeFS. From textures quality to
            // displayEmulateCursorGDI, the order matches what Chunk0B005015 moves.
            rw.Int2(ref n.displayScreenSizeFS);
            rw.Int32(ref n.displayScreenSizeWin);
            rw.Int32(ref n.displayTexturesQuality);
            rw.Int32(ref n.displayColorDepth);
            rw.Int32(ref n.displayShaderQuality);
            rw.Int32(ref n.displayAntialiasing);
            rw.Int32(ref n.displayRefreshRate);
            rw.Boolean(ref n.displayVSync);
            rw.Boolean(ref n.displayFullScreen);
            rw.Int32(ref n.displayMaxFiltering);
            rw.Int32(ref n.displayShadows);
            rw.Int32(ref n.displayHLQuality);
            rw.Boolean(ref n.displayDisableShadowBuffer);
            rw.Int32(ref n.displayGpuSync);
            rw.Boolean(ref n.displayEmulateCursorGDI);
        }
    }

    #endregion

    #region 0B005018

    /// <summary>
    /// CSystemConfig Chunk 0B005018
    /// </summary>
    public class Chunk0B005018 : Chunk0B005017
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005018;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Appends displayForceSoftVP to the Chunk0B005017 layout.
            base.ReadWrite(n, rw);
            rw.Boolean(ref n.displayForceSoftVP);
        }
    }

    #endregion

    #region 0B005019

    /// <summary>
    /// CSystemConfig Chunk 0B005019
    /// </summary>
    public class Chunk0B005019 : Chunk0B005017
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005019;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // This chunk derives from Chunk0B005017 directly, not from Chunk0B005018. Its layout
            // therefore has displayVertexProcess right after displayEmulateCursorGDI, with no
            // displayForceSoftVP between them.
            base.ReadWrite(n, rw);
            rw.Int32(ref n.displayVertexProcess);
        }
    }

    #endregion

    #region 0B00501A

    /// <summary>
    /// CSystemConfig Chunk 0B00501A
    /// </summary>
    public class Chunk0B00501A : Chunk0B00500D
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00501A;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B00500D network block, then networkEnableAvatarDownload. Its GameVersion
            // override narrows the tag to TMPU only.
            base.ReadWrite(n, rw);
            rw.Boolean(ref n.networkEnableAvatarDownload);
        }
    }

    #endregion

    #region 0B00501B

    /// <summary>
    /// CSystemConfig Chunk 0B00501B
    /// </summary>
    public class Chunk0B00501B : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00501B;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005013 layout plus displayOptimPartDynaGeom, a display field stored among
            // the car settings. Chunk0B00501C repeats this order exactly.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
            rw.Boolean(ref n.tmOppShadows);
            rw.Boolean(ref n.displayOptimPartDynaGeom);
        }
    }

    #endregion

    #region 0B00501C

    /// <summary>
    /// CSystemConfig Chunk 0B00501C
    /// </summary>
    public class Chunk0B00501C : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00501C;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same six calls as Chunk0B00501B, under another chunk ID.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
            rw.Boolean(ref n.tmOppShadows);
            rw.Boolean(ref n.displayOptimPartDynaGeom);
        }
    }

    #endregion

    #region 0B00501D

    /// <summary>
    /// CSystemConfig Chunk 0B00501D
    /// </summary>
    public class Chunk0B00501D : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00501D;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMPU | GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Two flags. Chunk0B00503D and Chunk0B00504A start with the same pair before their own
            // values.
            rw.Boolean(ref n.isIgnorePlayerSkins);
            rw.Boolean(ref n.isSkipRollingDemo);
        }
    }

    #endregion

    #region 0B00501E

    /// <summary>
    /// CSystemConfig Chunk 0B00501E
    /// </summary>
    public class Chunk0B00501E : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00501E;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same five fields, in the same order, as Chunk0B005013, tagged TMPU only.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
            rw.Boolean(ref n.tmOppShadows);
        }
    }

    #endregion

    #region 0B00501F

    /// <summary>
    /// CSystemConfig Chunk 0B00501F
    /// </summary>
    public class Chunk0B00501F : Chunk0B005019
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00501F;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005019 layout, which itself builds on Chunk0B005017, followed by
            // displayOptimPartDynaGeom. This chunk and the car chunks 0B00501B and 0B00501C can
            // each set that flag.
            base.ReadWrite(n, rw);
            rw.Boolean(ref n.displayOptimPartDynaGeom);
        }
    }

    #endregion

    #region 0B005020

    /// <summary>
    /// CSystemConfig Chunk 0B005020
    /// </summary>
    public class Chunk0B005020 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005020;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMPU | GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A flag, then the nested display node. The node reference goes through rw.Node, so
            // the child object's own contents are handled by that call rather than by calls in
            // this method.
            rw.Boolean(ref n.isSafeMode);
            rw.Node(ref n.display);
        }
    }

    #endregion

    #region 0B005021

    /// <summary>
    /// CSystemConfig Chunk 0B005021
    /// </summary>
    public class Chunk0B005021 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005021;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMPU;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The two floats of Chunk0B00500F plus inputsAlternateMethod.
            rw.Single(ref n.inputsDeadZone);
            rw.Single(ref n.inputsSensitivity);
            rw.Boolean(ref n.inputsAlternateMethod);
        }
    }

    #endregion

    #region 0B005022

    /// <summary>
    /// CSystemConfig Chunk 0B005022
    /// </summary>
    public class Chunk0B005022 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005022;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005021 layout plus inputsFreezeUnusedAxes.
            rw.Single(ref n.inputsDeadZone);
            rw.Single(ref n.inputsSensitivity);
            rw.Boolean(ref n.inputsAlternateMethod);
            rw.Boolean(ref n.inputsFreezeUnusedAxes);
        }
    }

    #endregion

    #region 0B005023

    /// <summary>
    /// CSystemConfig Chunk 0B005023
    /// </summary>
    public class Chunk0B005023 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005023;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The earliest file-transfer layout: two flags, the 32-bit cache size, then two URL
            // strings. Chunks 0B005029 to 0B005030 insert further flags between the cache size and
            // the URLs.
            rw.Boolean(ref n.fileTransferEnableDownload);
            rw.Boolean(ref n.fileTransferEnableUpload);
            rw.UInt32(ref n.fileTransferMaxCacheSize32); // Originally a twice stored value, but it is constant
            rw.String(ref n.autoUpdateLocatorDBUrl);
            rw.String(ref n.blackListUrl);
        }
    }

    #endregion

    #region 0B005024

    /// <summary>
    /// CSystemConfig Chunk 0B005024
    /// </summary>
    public class Chunk0B005024 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005024;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A network block without the master server login and password that Chunk0B00500D
            // carried. From networkUseProxy onward it matches Chunk0B00500D field for field.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.String(ref n.networkMasterServerAddress);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkConnection);
        }
    }

    #endregion

    #region 0B005025

    /// <summary>
    /// CSystemConfig Chunk 0B005025
    /// </summary>
    public class Chunk0B005025 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005025;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // One enum, stored as an Int32. Chunk0B005028 and the later audio chunks carry it near
            // their end.
            rw.EnumInt32<EAudioSpeakerConfig>(ref n.audioSpeakerConfig);
        }
    }

    #endregion

    #region 0B005026

    /// <summary>
    /// CSystemConfig Chunk 0B005026
    /// </summary>
    public class Chunk0B005026 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005026;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // An audio layout that adds audioGlobalQuality after the two volumes and leaves out
            // the three sound-count fields of Chunk0B005004.
            rw.Boolean(ref n.audioEnabled);
            rw.Single(ref n.audioSoundVolume);
            rw.Single(ref n.audioMusicVolume);
            rw.Int32(ref n.audioGlobalQuality);
            rw.EnumInt32<EAudioAcceleration>(ref n.audioAcceleration_Dx9);
            rw.EnumInt32<EAudioQuality3d>(ref n.audioQuality3d_Dx9);
            rw.Boolean(ref n.audioUseEAX);
        }
    }

    #endregion

    #region 0B005027

    /// <summary>
    /// CSystemConfig Chunk 0B005027
    /// </summary>
    public class Chunk0B005027 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Some boolean.
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005027;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMO | GameVersion.TMSX;

        /// <summary>
        /// Copies the chunk's only value, which never reaches the node.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005027)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The whole payload is one flag held on the chunk; no node field is read or written.
            rw.Boolean(ref U01);
        }
    }

    #endregion

    #region 0B005028

    /// <summary>
    /// CSystemConfig Chunk 0B005028
    /// </summary>
    public class Chunk0B005028 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005028;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005026 order plus audioDisableDoppler and audioSpeakerConfig at the end.
            // Chunk0B00503B adds audioDevice_Oal after this.
            rw.Boolean(ref n.audioEnabled);
            rw.Single(ref n.audioSoundVolume);
            rw.Single(ref n.audioMusicVolume);
            rw.Int32(ref n.audioGlobalQuality);
            rw.EnumInt32<EAudioAcceleration>(ref n.audioAcceleration_Dx9);
            rw.EnumInt32<EAudioQuality3d>(ref n.audioQuality3d_Dx9);
            rw.Boolean(ref n.audioUseEAX);
            rw.Boolean(ref n.audioDisableDoppler);
            rw.EnumInt32<EAudioSpeakerConfig>(ref n.audioSpeakerConfig);
        }
    }

    #endregion

    #region 0B005029

    /// <summary>
    /// CSystemConfig Chunk 0B005029
    /// </summary>
    public class Chunk0B005029 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005029;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Inserts autoUpdateFromLocatorAtInternetConnection between the cache size and the two
            // URLs of Chunk0B005023.
            rw.Boolean(ref n.fileTransferEnableDownload);
            rw.Boolean(ref n.fileTransferEnableUpload);
            rw.UInt32(ref n.fileTransferMaxCacheSize32); // Originally a twice stored value, but it is constant
            rw.Boolean(ref n.autoUpdateFromLocatorAtInternetConnection);
            rw.String(ref n.autoUpdateLocatorDBUrl);
            rw.String(ref n.blackListUrl);
        }
    }

    #endregion

    #region 0B00502A

    /// <summary>
    /// CSystemConfig Chunk 0B00502A
    /// </summary>
    public class Chunk0B00502A : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00502A;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Puts enableLocators in front of the flag that Chunk0B005029 added, keeping
            // everything else in place.
            rw.Boolean(ref n.fileTransferEnableDownload);
            rw.Boolean(ref n.fileTransferEnableUpload);
            rw.UInt32(ref n.fileTransferMaxCacheSize32); // Originally a twice stored value, but it is constant
            rw.Boolean(ref n.enableLocators);
            rw.Boolean(ref n.autoUpdateFromLocatorAtInternetConnection);
            rw.String(ref n.autoUpdateLocatorDBUrl);
            rw.String(ref n.blackListUrl);
        }
    }

    #endregion

    #region 0B00502B

    /// <summary>
    /// CSystemConfig Chunk 0B00502B
    /// </summary>
    public class Chunk0B00502B : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00502B;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Three advertising values: an enum stored as an Int32, a flag and a float.
            rw.EnumInt32<EAdvertisingEnabled>(ref n.advertising_Enabled);
            rw.Boolean(ref n.advertising_DisabledByUser);
            rw.Single(ref n.advertising_TunningCoef);
        }
    }

    #endregion

    #region 0B00502C

    /// <summary>
    /// CSystemConfig Chunk 0B00502C
    /// </summary>
    public class Chunk0B00502C : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00502C;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMO | GameVersion.TMSX;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005013 car layout with tmMaxOpponents inserted after tmOpponents.
            // Chunk0B005033 repeats this order.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
            rw.Int32(ref n.tmMaxOpponents);
            rw.Boolean(ref n.tmOppShadows);
        }
    }

    #endregion

    #region 0B00502D

    /// <summary>
    /// CSystemConfig Chunk 0B00502D
    /// </summary>
    public class Chunk0B00502D : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00502D;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // From here on, the network chunks no longer carry networkMasterServerAddress. Only
            // Chunk0B005001, Chunk0B00500D with its subclass Chunk0B00501A, and Chunk0B005024 can
            // set that field.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            //netMsterServerAddress is not there;
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkConnection);
        }
    }

    #endregion

    #region 0B00502E

    /// <summary>
    /// CSystemConfig Chunk 0B00502E
    /// </summary>
    public class Chunk0B00502E : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00502E;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B00502A layout with enableCrashLogUpload appended.
            rw.Boolean(ref n.fileTransferEnableDownload);
            rw.Boolean(ref n.fileTransferEnableUpload);
            rw.UInt32(ref n.fileTransferMaxCacheSize32); // Originally a twice stored value, but is it constant
            rw.Boolean(ref n.enableLocators);
            rw.Boolean(ref n.autoUpdateFromLocatorAtInternetConnection);
            rw.String(ref n.autoUpdateLocatorDBUrl);
            rw.String(ref n.blackListUrl);
            rw.Boolean(ref n.enableCrashLogUpload);
        }
    }

    #endregion

    #region 0B00502F

    /// <summary>
    /// CSystemConfig Chunk 0B00502F
    /// </summary>
    public class Chunk0B00502F : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Seen true on TMUF.
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B00502F;

        /// <summary>
        /// Copies the flag held on the chunk, which sits between the cache size and enableLocators
        /// in the layout.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00502F)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // U01 sits among node fields, so when writing, the chunk's own U01 is emitted in this
            // slot. A chunk made by NewChunk starts with it false.
            rw.Boolean(ref n.fileTransferEnableDownload);
            rw.Boolean(ref n.fileTransferEnableUpload);
            rw.UInt32(ref n.fileTransferMaxCacheSize32); // Originally a twice stored value, but is it constant
            rw.Boolean(ref U01);
            rw.Boolean(ref n.enableLocators);
            rw.Boolean(ref n.autoUpdateFromLocatorAtInternetConnection);
            rw.String(ref n.autoUpdateLocatorDBUrl);
            rw.String(ref n.blackListUrl);
            rw.Boolean(ref n.enableCrashLogUpload);
        }
    }

    #endregion

    #region 0B005030

    /// <summary>
    /// CSystemConfig Chunk 0B005030
    /// </summary>
    public class Chunk0B005030 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Seen false on TMUF.
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005030;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMO | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005030"/>.
        /// </summary>
        public Chunk0B005030() : this(GameVersion.Unspecified)
        {
        }
        
        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005030"/>.
        /// </summary>
        public Chunk0B005030(GameVersion gameVersion)
        {
            // Only GameVersion.TMF changes the default, turning U01 on. The switch has no default
            // branch, so every other value, Unspecified included, leaves it false.
            switch (gameVersion)
            {
                case GameVersion.TMF:
                    U01 = true;
                    break;
            }
        }

        /// <summary>
        /// Copies U01 so that a cloned chunk writes the same flag as the original.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005030)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B00502F order with autoUpdateFromLocator added after enableLocators. This
            // is the last file-transfer chunk that stores the 32-bit cache size.
            rw.Boolean(ref n.fileTransferEnableDownload);
            rw.Boolean(ref n.fileTransferEnableUpload);
            rw.UInt32(ref n.fileTransferMaxCacheSize32); // Originally a twice stored value, but is it constant
            rw.Boolean(ref U01);
            rw.Boolean(ref n.enableLocators);
            rw.Boolean(ref n.autoUpdateFromLocator);
            rw.Boolean(ref n.autoUpdateFromLocatorAtInternetConnection);
            rw.String(ref n.autoUpdateLocatorDBUrl);
            rw.String(ref n.blackListUrl);
            rw.Boolean(ref n.enableCrashLogUpload);
        }
    }

    #endregion

    #region 0B005031

    /// <summary>
    /// CSystemConfig Chunk 0B005031
    /// </summary>
    public class Chunk0B005031 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005031;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMO | GameVersion.TMSX;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B00502D network layout plus networkUseNatUPnP.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkConnection);
            rw.Boolean(ref n.networkUseNatUPnP);
        }
    }

    #endregion

    #region 0B005032

    /// <summary>
    /// CSystemConfig Chunk 0B005032
    /// </summary>
    public class Chunk0B005032 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005032;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Adds networkP2PServerPort between the server port and client port of the
            // Chunk0B005031 layout.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkP2PServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkConnection);
            rw.Boolean(ref n.networkUseNatUPnP);
        }
    }

    #endregion

    #region 0B005033

    /// <summary>
    /// CSystemConfig Chunk 0B005033
    /// </summary>
    public class Chunk0B005033 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005033;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same six calls as Chunk0B00502C, under an ID with no GameVersion override.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
            rw.Int32(ref n.tmMaxOpponents);
            rw.Boolean(ref n.tmOppShadows);
        }
    }

    #endregion

    #region 0B005034

    /// <summary>
    /// CSystemConfig Chunk 0B005034
    /// </summary>
    public class Chunk0B005034 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005034;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005033 layout plus tmBackgroundQuality.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.EnumInt32<ETmCarProjector>(ref n.tmCarProjector);
            rw.Int32(ref n.tmOpponents);
            rw.Int32(ref n.tmMaxOpponents);
            rw.Boolean(ref n.tmOppShadows);
            rw.Int32(ref n.tmBackgroundQuality);
        }
    }

    #endregion
    
    #region 0B005035

    /// <summary>
    /// CSystemConfig Chunk 0B005035
    /// </summary>
    public class Chunk0B005035 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Seems to be true on profiles that have played multiplayer recently.
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005035;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5;

        /// <summary>
        /// Copies the flag held on the chunk; the node's own clone does not include it.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005035)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A flag held on the chunk comes first, then networkTestInternetConnection.
            // Chunk0B005043 starts with the same pair.
            rw.Boolean(ref U01);
            rw.Boolean(ref n.networkTestInternetConnection);
        }
    }

    #endregion

    #region 0B005036

    /// <summary>
    /// CSystemConfig Chunk 0B005036
    /// </summary>
    public class Chunk0B005036 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005036;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMNESWC;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005032 layout with networkServerBroadcastLength after the client port.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkP2PServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Int32(ref n.networkServerBroadcastLength);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkConnection);
            rw.Boolean(ref n.networkUseNatUPnP);
        }
    }

    #endregion

    #region 0B005037

    /// <summary>
    /// CSystemConfig Chunk 0B005037
    /// </summary>
    public class Chunk0B005037 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005037;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A single string into installCdKey, which the obsolete Key property also reaches.
            rw.String(ref n.installCdKey);
        }
    }

    #endregion

    #region 0B005038

    /// <summary>
    /// CSystemConfig Chunk 0B005038
    /// </summary>
    public class Chunk0B005038 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005038;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // profileName goes through rw.Id here but through rw.String in Chunk0B005048, so the
            // two chunks encode the same field differently.
            rw.Boolean(ref n.profileEnableMulti);
            rw.Id(ref n.profileName);
        }
    }

    #endregion

    #region 0B005039

    /// <summary>
    /// CSystemConfig Chunk 0B005039
    /// </summary>
    public class Chunk0B005039 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005039;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005036 order with networkConnection replaced by networkDownloadRate and
            // networkUploadRate.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkP2PServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Int32(ref n.networkServerBroadcastLength);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkDownloadRate);
            rw.Int32(ref n.networkUploadRate);
            rw.Boolean(ref n.networkUseNatUPnP);
        }
    }

    #endregion

    #region 0B00503A

    /// <summary>
    /// CSystemConfig Chunk 0B00503A
    /// </summary>
    public class Chunk0B00503A : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// The app ID with LaunchWithAppId=*?
        /// </summary>
        public string? U01;

        /// <summary>
        /// https://api2.trackmania.nadeo.live/Media/Flag/FRA.png?Translucent=1
        /// </summary>
        public string? U02;

        /// <summary>
        /// 86400 on TMF (1 day in seconds).
        /// </summary>
        public int U03;

        /// <summary>
        /// 
        /// </summary>
        public DateTime? U04;

        /// <inheritdoc/>
        public override uint Id => 0x0B00503A;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00503A"/>.
        /// </summary>
        public Chunk0B00503A() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00503A"/>.
        /// </summary>
        public Chunk0B00503A(GameVersion gameVersion)
        {
            // TMF and MP4 share a fall-through case that sets U03 to 86400. Every other version,
            // including the Unspecified value used by NewChunk, leaves it 0.
            switch (gameVersion)
            {
                case GameVersion.TMF:
                case GameVersion.MP4:
                    U03 = 86400;
                    break;
            }
        }

        /// <summary>
        /// Copies all four values held on the chunk. The node never sees any of them.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00503A)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Four values held on the chunk: two strings, an Int32 and a file time assigned from
            // the return value of rw.FileTime. None of them reach the node.
            rw.String(ref U01); // e.g. LaunchWithAppId=*
            rw.String(ref U02); // https://api2.trackmania.nadeo.live/Media/Flag/FRA.png?Translucent=1
            rw.Int32(ref U03);
            U04 = rw.FileTime(U04);
        }
    }

    #endregion

    #region 0B00503B

    /// <summary>
    /// CSystemConfig Chunk 0B00503B
    /// </summary>
    public partial class Chunk0B00503B : SkippableChunk<CSystemConfig>, IVersionable
    {
        /// <summary>
        /// Set by rw.VersionInt32 during ReadWrite. The check that follows accepts only 0.
        /// </summary>
        public int Version { get; set; }

        /// <inheritdoc/>
        public override uint Id => 0x0B00503B;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00503B)clone;
            chunk.Version = context.Clone(Version);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The version comes first in the payload. When reading, it is stored in Version before
            // the check, so an unsupported version throws before any node field changes; when
            // writing, a Version above 0 throws in the same place.
            rw.VersionInt32(this);

            if (Version > 0)
                throw new Exceptions.ChunkVersionNotSupportedException(Version);

            // The Chunk0B005028 audio order plus audioDevice_Oal.
            rw.Boolean(ref n.audioEnabled);
            rw.Single(ref n.audioSoundVolume);
            rw.Single(ref n.audioMusicVolume);
            rw.Int32(ref n.audioGlobalQuality);
            rw.EnumInt32<EAudioAcceleration>(ref n.audioAcceleration_Dx9);
            rw.EnumInt32<EAudioQuality3d>(ref n.audioQuality3d_Dx9);
            rw.Boolean(ref n.audioUseEAX);
            rw.Boolean(ref n.audioDisableDoppler);
            rw.EnumInt32<EAudioSpeakerConfig>(ref n.audioSpeakerConfig);
            rw.String(ref n.audioDevice_Oal);
        }
    }

    #endregion

    #region 0B00503C

    /// <summary>
    /// CSystemConfig Chunk 0B00503C
    /// </summary>
    public class Chunk0B00503C : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00503C;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A single Int32 into playerInfoDisplaySize, which Chunk0B00503D and Chunk0B00504A
            // also carry at their end.
            rw.Int32(ref n.playerInfoDisplaySize);
        }
    }

    #endregion

    #region 0B00503D

    /// <summary>
    /// CSystemConfig Chunk 0B00503D
    /// </summary>
    public class Chunk0B00503D : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always 0?
        /// </summary>
        public int U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B00503D;

        /// <summary>
        /// Copies the Int32 held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00503D)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The two Chunk0B00501D flags, an Int32 held on the chunk, then playerInfoDisplaySize.
            // Chunk0B00504A inserts playerInfoDisplayType before the size.
            rw.Boolean(ref n.isIgnorePlayerSkins);
            rw.Boolean(ref n.isSkipRollingDemo);
            rw.Int32(ref U01);
            rw.Int32(ref n.playerInfoDisplaySize);
        }
    }

    #endregion

    #region 0B00503E

    /// <summary>
    /// CSystemConfig Chunk 0B00503E
    /// </summary>
    public class Chunk0B00503E : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00503E;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The time uses the return value of rw.FileTime rather than a ref. The 128-bit hash
            // follows through rw.UInt128, and the order of the two is the layout.
            n.parentalLockLastUnlockedTime = rw.FileTime(n.parentalLockLastUnlockedTime);
            rw.UInt128(ref n.parentalLockPasswordHash);
        }
    }

    #endregion

    #region 0B00503F

    /// <summary>
    /// CSystemConfig Chunk 0B00503F
    /// </summary>
    public class Chunk0B00503F : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00503F;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // encryptedKey alone. Chunk0B005046, 0B00504B, 0B00504D and 0B005055 put the same
            // string first and follow it with flags held on the chunk.
            rw.String(ref n.encryptedKey);
        }
    }

    #endregion

    #region 0B005040

    /// <summary>
    /// CSystemConfig Chunk 0B005040
    /// </summary>
    public class Chunk0B005040 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005040;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Three input flags. Chunk0B005045 appends inputsCaptureKeyboard, and Chunk0B005060
            // appends inputsEnableJoysticks after that.
            rw.Boolean(ref n.inputsAlternateMethod);
            rw.Boolean(ref n.inputsFreezeUnusedAxes);
            rw.Boolean(ref n.inputsEnableRumble);
        }
    }

    #endregion

    #region 0B005041

    /// <summary>
    /// CSystemConfig Chunk 0B005041
    /// </summary>
    public class Chunk0B005041 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005041;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A single string into menuSkin, tagged TMF only.
            rw.String(ref n.menuSkin);
        }
    }

    #endregion

    #region 0B005043

    /// <summary>
    /// CSystemConfig Chunk 0B005043
    /// </summary>
    public class Chunk0B005043 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// TMNESWC seen true.
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005043;

        /// <summary>
        /// Copies the leading flag held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005043)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005035 pair plus the last used master server address and path.
            rw.Boolean(ref U01);
            rw.Boolean(ref n.networkTestInternetConnection);
            rw.String(ref n.networkLastUsedMSAddress);
            rw.String(ref n.networkLastUsedMSPath);
        }
    }

    #endregion

    #region 0B005044

    /// <summary>
    /// CSystemConfig Chunk 0B005044
    /// </summary>
    public class Chunk0B005044 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005044;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Drops the leading chunk flag of Chunk0B005043 and adds the checksum array, moved
            // with rw.Array.
            rw.Boolean(ref n.networkTestInternetConnection);
            rw.String(ref n.networkLastUsedMSAddress);
            rw.String(ref n.networkLastUsedMSPath);
            rw.Array(ref n.networkFirewallTestedExeChecksums, false);
        }
    }

    #endregion

    #region 0B005045

    /// <summary>
    /// CSystemConfig Chunk 0B005045
    /// </summary>
    public class Chunk0B005045 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005045;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The three Chunk0B005040 flags plus inputsCaptureKeyboard.
            rw.Boolean(ref n.inputsAlternateMethod);
            rw.Boolean(ref n.inputsFreezeUnusedAxes);
            rw.Boolean(ref n.inputsEnableRumble);
            rw.Boolean(ref n.inputsCaptureKeyboard);
        }
    }

    #endregion

    #region 0B005046

    /// <summary>
    /// CSystemConfig Chunk 0B005046
    /// </summary>
    public class Chunk0B005046 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always 0?
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005046;

        /// <summary>
        /// Copies the flag that follows encryptedKey in this chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005046)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // encryptedKey, then one flag held on the chunk.
            rw.String(ref n.encryptedKey);
            rw.Boolean(ref U01);
        }
    }

    #endregion

    #region 0B005047

    /// <summary>
    /// CSystemConfig Chunk 0B005047
    /// </summary>
    public class Chunk0B005047 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// 
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005047;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Copies the flag that is this chunk's entire payload.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005047)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The whole payload is one flag held on the chunk; the node is untouched.
            rw.Boolean(ref U01);
        }
    }

    #endregion

    #region 0B005048

    /// <summary>
    /// CSystemConfig Chunk 0B005048
    /// </summary>
    public class Chunk0B005048 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005048;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same two fields as Chunk0B005038, with the name stored as a plain string.
            rw.Boolean(ref n.profileEnableMulti);
            rw.String(ref n.profileName);
        }
    }

    #endregion

    #region 0B005049

    /// <summary>
    /// CSystemConfig Chunk 0B005049
    /// </summary>
    public class Chunk0B005049 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Past date.
        /// </summary>
        public DateTime? U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005049;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Copies the file time held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005049)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Only a file time held on the chunk is moved; the node is untouched.
            U01 = rw.FileTime(U01);
        }
    }

    #endregion

    #region 0B00504A

    /// <summary>
    /// CSystemConfig Chunk 0B00504A
    /// </summary>
    public class Chunk0B00504A : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        public int U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B00504A;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Copies the Int32 held on the chunk, which sits between the two leading flags and the
        /// display settings.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00504A)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Two flags, an Int32 held on the chunk, then playerInfoDisplayType before
            // playerInfoDisplaySize.
            rw.Boolean(ref n.isIgnorePlayerSkins);
            rw.Boolean(ref n.isSkipRollingDemo);
            rw.Int32(ref U01);
            rw.EnumInt32<EPlayerInfoDisplayType>(ref n.playerInfoDisplayType);
            rw.Int32(ref n.playerInfoDisplaySize);
        }
    }

    #endregion

    #region 0B00504B

    /// <summary>
    /// CSystemConfig Chunk 0B00504B
    /// </summary>
    public class Chunk0B00504B : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always true.
        /// </summary>
        public bool U01;

        /// <summary>
        /// Always false.
        /// </summary>
        public bool U02;

        /// <summary>
        /// Always false.
        /// </summary>
        public bool U03;

        /// <summary>
        /// Always true.
        /// </summary>
        public bool U04;

        /// <inheritdoc/>
        public override uint Id => 0x0B00504B;

        /// <summary>
        /// Copies the four flags held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00504B)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // encryptedKey, then four flags held on the chunk. Chunk0B00504D has three such flags,
            // and Chunk0B005055 has four again.
            rw.String(ref n.encryptedKey);
            rw.Boolean(ref U01);
            rw.Boolean(ref U02);
            rw.Boolean(ref U03);
            rw.Boolean(ref U04);
        }
    }

    #endregion

    #region 0B00504C

    /// <summary>
    /// CSystemConfig Chunk 0B00504C
    /// </summary>
    public class Chunk0B00504C : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always true.
        /// </summary>
        public bool U01;

        /// <summary>
        /// Always false.
        /// </summary>
        public bool U02;

        /// <inheritdoc/>
        public override uint Id => 0x0B00504C;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF;

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00504C"/>.
        /// </summary>
        public Chunk0B00504C() : this(GameVersion.Unspecified)
        {
            
        }

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00504C"/>.
        /// </summary>
        public Chunk0B00504C(GameVersion gameVersion)
        {
            // Only GameVersion.TMF sets U01 to true. U02 is never set by the constructor, so it
            // starts false for every version.
            switch (gameVersion)
            {
                case GameVersion.TMF:
                    U01 = true;
                    break;
            }
        }

        /// <summary>
        /// Copies both flags held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00504C)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Two flags held on the chunk; no node fields.
            rw.Boolean(ref U01);
            rw.Boolean(ref U02);
        }
    }

    #endregion

    #region 0B00504D

    /// <summary>
    /// CSystemConfig Chunk 0B00504D
    /// </summary>
    public class Chunk0B00504D : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always true.
        /// </summary>
        public bool U01;

        /// <summary>
        /// Always false.
        /// </summary>
        public bool U02;

        /// <summary>
        /// Always false.
        /// </summary>
        public bool U03;

        /// <inheritdoc/>
        public override uint Id => 0x0B00504D;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF;

        /// <summary>
        /// Copies the three flags held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00504D)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // encryptedKey, then three flags held on the chunk.
            rw.String(ref n.encryptedKey);
            rw.Boolean(ref U01);
            rw.Boolean(ref U02);
            rw.Boolean(ref U03);
        }
    }

    #endregion

    #region 0B00504E

    /// <summary>
    /// CSystemConfig Chunk 0B00504E
    /// </summary>
    public class Chunk0B00504E : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00504E;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // A string array into keyHashes, through rw.ArrayString.
            rw.ArrayString(ref n.keyHashes);
        }
    }

    #endregion

    #region 0B00504F

    /// <summary>
    /// CSystemConfig Chunk 0B00504F
    /// </summary>
    public class Chunk0B00504F : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always false.
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B00504F;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Copies the flag held on the chunk that sits between audioDisableDoppler and
        /// audioSpeakerConfig.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00504F)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B00503B audio order, with audioAllowEFX where audioUseEAX was and a flag
            // held on the chunk between audioDisableDoppler and audioSpeakerConfig. audioUseEAX is
            // not carried here.
            rw.Boolean(ref n.audioEnabled);
            rw.Single(ref n.audioSoundVolume);
            rw.Single(ref n.audioMusicVolume);
            rw.Int32(ref n.audioGlobalQuality);
            rw.EnumInt32<EAudioAcceleration>(ref n.audioAcceleration_Dx9);
            rw.EnumInt32<EAudioQuality3d>(ref n.audioQuality3d_Dx9);
            rw.Boolean(ref n.audioAllowEFX);
            rw.Boolean(ref n.audioDisableDoppler);
            rw.Boolean(ref U01);
            rw.EnumInt32<EAudioSpeakerConfig>(ref n.audioSpeakerConfig);
            rw.String(ref n.audioDevice_Oal);
        }
    }

    #endregion

    #region 0B005050

    /// <summary>
    /// CSystemConfig Chunk 0B005050
    /// </summary>
    public class Chunk0B005050 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005050;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // One flag into edDontConnect.
            rw.Boolean(ref n.edDontConnect);
        }
    }

    #endregion

    #region 0B005051

    /// <summary>
    /// CSystemConfig Chunk 0B005051
    /// </summary>
    public class Chunk0B005051 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always empty?
        /// </summary>
        public string? U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005051;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Copies the string held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005051)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // One string held on the chunk; no node fields.
            rw.String(ref U01);
        }
    }

    #endregion

    #region 0B005052

    /// <summary>
    /// CSystemConfig Chunk 0B005052
    /// </summary>
    public class Chunk0B005052 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005052;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Drops tmCarProjector and tmOppShadows from the Chunk0B005034 layout and adds
            // playerShadow and playerOcclusion after the particles enum.
            rw.Int32(ref n.tmCarQuality);
            rw.EnumInt32<ETmCarParticlesQuality>(ref n.tmCarParticlesQuality);
            rw.Int32(ref n.playerShadow); // "Shadows (other players)"
            rw.EnumInt32<EPlayerOcclusion>(ref n.playerOcclusion);
            rw.Int32(ref n.tmOpponents); // Other players
            rw.Int32(ref n.tmMaxOpponents); // Other players are replaced by ghosts at the following level
            rw.Int32(ref n.tmBackgroundQuality);
        }
    }

    #endregion

    #region 0B005053

    /// <summary>
    /// CSystemConfig Chunk 0B005053
    /// </summary>
    public class Chunk0B005053 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005053;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // One flag. Chunk0B005056 also moves audioSoundHdr, so whichever of the two is
            // processed last sets it.
            rw.Boolean(ref n.audioSoundHdr);
        }
    }

    #endregion

    #region 0B005054

    /// <summary>
    /// CSystemConfig Chunk 0B005054
    /// </summary>
    public class Chunk0B005054 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Always true on MP 4.
        /// </summary>
        public bool U01;

        /// <inheritdoc/>
        public override uint Id => 0x0B005054;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005054"/>.
        /// </summary>
        public Chunk0B005054() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005054"/>.
        /// </summary>
        public Chunk0B005054(GameVersion gameVersion)
        {
            // Only GameVersion.MP4 turns U01 on; any other value leaves it false.
            switch (gameVersion)
            {
                case GameVersion.MP4:
                    U01 = true;
                    break;
            }
        }

        /// <summary>
        /// Copies U01, which sits between the cache size and enableLocators in the layout.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005054)clone;
            chunk.U01 = context.Clone(U01);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The same order as Chunk0B005030, except that the cache size is a 64-bit value stored
            // in fileTransferMaxCacheSize, so fileTransferMaxCacheSize32 is left untouched.
            rw.Boolean(ref n.fileTransferEnableDownload);
            rw.Boolean(ref n.fileTransferEnableUpload);
            rw.UInt64(ref n.fileTransferMaxCacheSize);
            rw.Boolean(ref U01);
            rw.Boolean(ref n.enableLocators);
            rw.Boolean(ref n.autoUpdateFromLocator);
            rw.Boolean(ref n.autoUpdateFromLocatorAtInternetConnection);
            rw.String(ref n.autoUpdateLocatorDBUrl);
            rw.String(ref n.blackListUrl);
            rw.Boolean(ref n.enableCrashLogUpload);
        }
    }

    #endregion

    #region 0B005055

    /// <summary>
    /// CSystemConfig Chunk 0B005055
    /// </summary>
    public class Chunk0B005055 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Seen false on MP3.
        /// </summary>
        public bool U01;

        /// <summary>
        /// Seen false on MP3.
        /// </summary>
        public bool U02;

        /// <summary>
        /// Seen false on MP3.
        /// </summary>
        public bool U03;

        /// <summary>
        /// Seen false on MP3/TMT. Seen true on MP4.
        /// </summary>
        public bool U04;

        /// <inheritdoc/>
        public override uint Id => 0x0B005055;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005055"/>.
        /// </summary>
        public Chunk0B005055() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005055"/>.
        /// </summary>
        public Chunk0B005055(GameVersion gameVersion)
        {
            // Only GameVersion.MP4 sets U04. U01 to U03 are never set by the constructor and stay
            // false for every version.
            switch (gameVersion)
            {
                case GameVersion.MP4:
                    U04 = true;
                    break;
            }
        }

        /// <summary>
        /// Copies the four flags held on the chunk.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005055)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // encryptedKey, then four flags held on the chunk, the same shape as Chunk0B00504B.
            rw.String(ref n.encryptedKey);
            rw.Boolean(ref U01);
            rw.Boolean(ref U02);
            rw.Boolean(ref U03);
            rw.Boolean(ref U04);
        }
    }

    #endregion

    #region 0B005056

    /// <summary>
    /// CSystemConfig Chunk 0B005056
    /// </summary>
    public class Chunk0B005056 : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Seen false on MP3/TMT. Seen true on MP4.
        /// </summary>
        public bool U01;

        /// <summary>
        /// Seen 0 on MP3/TMT. Seen 1 on MP4.
        /// </summary>
        public int U02;

        /// <summary>
        /// Seen false on MP3/TMT. Seen true on MP4.
        /// </summary>
        public bool U03;

        /// <inheritdoc/>
        public override uint Id => 0x0B005056;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005056"/>.
        /// </summary>
        public Chunk0B005056() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B005056"/>.
        /// </summary>
        public Chunk0B005056(GameVersion gameVersion)
        {
            // MP4 and TM2020 share a case that turns U03 on. U01 and U02 keep false and 0.
            switch (gameVersion)
            {
                case GameVersion.MP4:
                case GameVersion.TM2020:
                    U03 = true;
                    break;
            }
        }

        /// <summary>
        /// Copies the three values held on the chunk, which are interleaved with audio node fields
        /// in the layout.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005056)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The values held on the chunk (U01, U02, U03) are interleaved with three audio node
            // fields, so this exact order fixes where each one is read or written.
            rw.Boolean(ref U01);
            rw.Boolean(ref n.audioAllowHRTF);
            rw.Int32(ref n.audioDontMuteWhenApplicationUnfocused);
            rw.Int32(ref U02);
            rw.Boolean(ref n.audioSoundHdr);
            rw.Boolean(ref U03);
        }
    }

    #endregion

    #region 0B005057

    /// <summary>
    /// CSystemConfig Chunk 0B005057
    /// </summary>
    public class Chunk0B005057 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005057;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // The Chunk0B005039 network order, extended with the fields Chunk0B005044 carries and
            // networkSpeed at the end. Chunk0B00505E repeats these seventeen calls behind a
            // version number.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyLogin);
            rw.String(ref n.networkProxyPassword);
            rw.Int32(ref n.networkServerPort);
            rw.Int32(ref n.networkP2PServerPort);
            rw.Int32(ref n.networkClientPort);
            rw.Int32(ref n.networkServerBroadcastLength);
            rw.Boolean(ref n.networkForceUseLocalAddress);
            rw.String(ref n.networkForceServerAddress);
            rw.Int32(ref n.networkDownloadRate);
            rw.Int32(ref n.networkUploadRate);
            rw.Boolean(ref n.networkUseNatUPnP);
            rw.Boolean(ref n.networkTestInternetConnection);
            rw.String(ref n.networkLastUsedMSAddress);
            rw.String(ref n.networkLastUsedMSPath);
            rw.Array(ref n.networkFirewallTestedExeChecksums, false);
            rw.Int32(ref n.networkSpeed);
        }
    }

    #endregion

    #region 0B005058

    /// <summary>
    /// CSystemConfig Chunk 0B005058
    /// </summary>
    public class Chunk0B005058 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005058;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // One enum, stored as an Int32.
            rw.EnumInt32<EGamePackQuality>(ref n.gamePackQuality);
        }
    }

    #endregion

    #region 0B005059

    /// <summary>
    /// CSystemConfig Chunk 0B005059
    /// </summary>
    public class Chunk0B005059 : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B005059;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // Twenty-one flags, three per content kind, in the order download, upload, locators.
            // The constructor sets all of them to true for MP4 only.
            rw.Boolean(ref n.fileTransferEnableAvatarDownload);
            rw.Boolean(ref n.fileTransferEnableAvatarUpload);
            rw.Boolean(ref n.fileTransferEnableAvatarLocators);
            rw.Boolean(ref n.fileTransferEnableMapDownload);
            rw.Boolean(ref n.fileTransferEnableMapUpload);
            rw.Boolean(ref n.fileTransferEnableMapLocators);
            rw.Boolean(ref n.fileTransferEnableMapModDownload);
            rw.Boolean(ref n.fileTransferEnableMapModUpload);
            rw.Boolean(ref n.fileTransferEnableMapModLocators);
            rw.Boolean(ref n.fileTransferEnableMapSkinDownload);
            rw.Boolean(ref n.fileTransferEnableMapSkinUpload);
            rw.Boolean(ref n.fileTransferEnableMapSkinLocators);
            rw.Boolean(ref n.fileTransferEnableTagSkinDownload);
            rw.Boolean(ref n.fileTransferEnableTagSkinUpload);
            rw.Boolean(ref n.fileTransferEnableTagSkinLocators);
            rw.Boolean(ref n.fileTransferEnableVehicleSkinDownload);
            rw.Boolean(ref n.fileTransferEnableVehicleSkinUpload);
            rw.Boolean(ref n.fileTransferEnableVehicleSkinLocators);
            rw.Boolean(ref n.fileTransferEnableUnknownTypeDownload);
            rw.Boolean(ref n.fileTransferEnableUnknownTypeUpload);
            rw.Boolean(ref n.fileTransferEnableUnknownTypeLocators);
        }
    }

    #endregion

    #region 0B00505A

    /// <summary>
    /// CSystemConfig Chunk 0B00505A
    /// </summary>
    public class Chunk0B00505A : SkippableChunk<CSystemConfig>
    {
        /// <summary>
        /// Old MP field.
        /// </summary>
        public bool U01;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public bool U02;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public bool U03;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public int U04;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public int U05;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public int U06;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public string? U07;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public string? U08;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public float U09;

        /// <summary>
        /// Old MP field.
        /// </summary>
        public float U10;

        /// <inheritdoc/>
        public override uint Id => 0x0B00505A;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Copies the ten values held on the chunk. Only disableReplayRecording, which is read
        /// directly into the node, is covered by the node's own clone.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00505A)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
            chunk.U05 = context.Clone(U05);
            chunk.U06 = context.Clone(U06);
            chunk.U07 = context.Clone(U07);
            chunk.U08 = context.Clone(U08);
            chunk.U09 = context.Clone(U09);
            chunk.U10 = context.Clone(U10);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // disableReplayRecording first, then ten values held on the chunk: three flags, three
            // Int32 values, two strings and two floats.
            rw.Boolean(ref n.disableReplayRecording);
            rw.Boolean(ref U01);
            rw.Boolean(ref U02);
            rw.Boolean(ref U03);
            rw.Int32(ref U04);
            rw.Int32(ref U05);
            rw.Int32(ref U06);
            rw.String(ref U07);
            rw.String(ref U08);
            rw.Single(ref U09);
            rw.Single(ref U10);
        }
    }

    #endregion
    
    #region 0B00505B

    /// <summary>
    /// CSystemConfig Chunk 0B00505B
    /// </summary>
    public partial class Chunk0B00505B : SkippableChunk<CSystemConfig>, IVersionable
    {
        /// <summary>
        /// Chosen by the GameVersion constructor and overwritten by rw.VersionInt32. It also drives
        /// the GameVersion tag: 2 tags the chunk TM2020 only, while 0, 1 and anything else tag all
        /// four versions.
        /// </summary>
        public int Version { get; set; }

        /// <inheritdoc/>
        public override uint Id => 0x0B00505B;

        /// <inheritdoc/>
        public override GameVersion GameVersion => Version switch
        {
            0 or 1 => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020,
            2 => GameVersion.TM2020,
            _ => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020
        };

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00505B"/>.
        /// </summary>
        public Chunk0B00505B() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00505B"/>.
        /// </summary>
        public Chunk0B00505B(GameVersion gameVersion)
        {
            // MP3, TMT and MP4 get Version 1, and TM2020 gets 2. Any other value keeps 0, which
            // the GameVersion property tags the same as version 1.
            switch (gameVersion)
            {
                case GameVersion.MP3:
                case GameVersion.TMT:
                case GameVersion.MP4:
                    Version = 1;
                    break;
                case GameVersion.TM2020:
                    Version = 2;
                    break;
            }
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00505B)clone;
            chunk.Version = context.Clone(Version);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // v0
            {
                // Version is moved first and checked before any node field is touched. Versions 0
                // to 2 are accepted.
                rw.VersionInt32(this);

                if (Version > 2)
                    throw new Exceptions.ChunkVersionNotSupportedException(Version);

                rw.String(ref n.antiCheatServerUrl);
                
                // badWordListUrl exists only from version 2. Writing with Version 1 leaves it out,
                // and reading version 0 or 1 leaves the field as it was.
                if (Version >= 2)
                    rw.String(ref n.badWordListUrl);
            }
        }
    }

    #endregion

    #region 0B00505C

    /// <summary>
    /// CSystemConfig Chunk 0B00505C
    /// </summary>
    public partial class Chunk0B00505C : SkippableChunk<CSystemConfig>, IVersionable
    {
        /// <summary>
        /// Only 0 passes the check in ReadWrite.
        /// </summary>
        public int Version { get; set; }

        /// <inheritdoc/>
        public override uint Id => 0x0B00505C;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00505C)clone;
            chunk.Version = context.Clone(Version);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // v0
            {
                // The version comes first, then the resimulation step cap. A version above 0
                // throws before the Int32 is touched.
                rw.VersionInt32(this);

                if (Version > 0)
                    throw new Exceptions.ChunkVersionNotSupportedException(Version);

                rw.Int32(ref n.smMaxPlayerResimStepPerFrame);
            }
        }
    }

    #endregion

    #region 0B00505D

    /// <summary>
    /// CSystemConfig Chunk 0B00505D
    /// </summary>
    public partial class Chunk0B00505D : SkippableChunk<CSystemConfig>, IVersionable
    {
        /// <summary>
        /// Only 0 passes the check in ReadWrite.
        /// </summary>
        public int Version { get; set; }

        /// <inheritdoc/>
        public override uint Id => 0x0B00505D;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00505D)clone;
            chunk.Version = context.Clone(Version);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // v0
            {
                // The version comes first, then installUid. Versions above 0 throw before the
                // string is touched.
                rw.VersionInt32(this);

                if (Version > 0)
                    throw new Exceptions.ChunkVersionNotSupportedException(Version);

                rw.String(ref n.installUid);
            }
        }
    }

    #endregion

    #region 0B00505E

    /// <summary>
    /// CSystemConfig Chunk 0B00505E
    /// </summary>
    public partial class Chunk0B00505E : SkippableChunk<CSystemConfig>, IVersionable
    {
        /// <summary>
        /// Chosen by the GameVersion constructor and overwritten by rw.VersionInt32. ReadWrite
        /// accepts 0 and 1.
        /// </summary>
        public int Version { get; set; }

        /// <inheritdoc/>
        public override uint Id => 0x0B00505E;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00505E"/>.
        /// </summary>
        public Chunk0B00505E() : this(GameVersion.Unspecified)
        {
        }

        /// <summary>
        /// Initializes an instance of <see cref="Chunk0B00505E"/>.
        /// </summary>
        public Chunk0B00505E(GameVersion gameVersion)
        {
            // Every listed version, TM2020 included, starts at Version 1. Unspecified, as used by
            // NewChunk, leaves 0.
            switch (gameVersion)
            {
                case GameVersion.MP3:
                case GameVersion.TMT:
                case GameVersion.MP4:
                case GameVersion.TM2020:
                    Version = 1;
                    break;
            }
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B00505E)clone;
            chunk.Version = context.Clone(Version);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // v0
            {
                rw.VersionInt32(this);

                // Accepts Version 0 and 1, and both take the same path, because no call below
                // depends on the version.
                if (Version > 1)
                    throw new Exceptions.ChunkVersionNotSupportedException(Version);

                // The same seventeen calls, in the same order, as Chunk0B005057. The two chunks
                // overwrite each other's network fields.
                rw.Boolean(ref n.networkUseProxy);
                rw.String(ref n.networkProxyLogin);
                rw.String(ref n.networkProxyPassword);
                rw.Int32(ref n.networkServerPort);
                rw.Int32(ref n.networkP2PServerPort);
                rw.Int32(ref n.networkClientPort);
                rw.Int32(ref n.networkServerBroadcastLength);
                rw.Boolean(ref n.networkForceUseLocalAddress);
                rw.String(ref n.networkForceServerAddress);
                rw.Int32(ref n.networkDownloadRate);
                rw.Int32(ref n.networkUploadRate);
                rw.Boolean(ref n.networkUseNatUPnP);
                rw.Boolean(ref n.networkTestInternetConnection);
                rw.String(ref n.networkLastUsedMSAddress);
                rw.String(ref n.networkLastUsedMSPath);
                rw.Array(ref n.networkFirewallTestedExeChecksums, false);
                rw.Int32(ref n.networkSpeed);
            }
        }
    }

    #endregion

    #region 0B00505F

    /// <summary>
    /// CSystemConfig Chunk 0B00505F
    /// </summary>
    public class Chunk0B00505F : SkippableChunk<CSystemConfig>
    {
        /// <inheritdoc/>
        public override uint Id => 0x0B00505F;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.MP4 | GameVersion.TM2020;

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // networkUseProxy is shared with every older network chunk, while networkProxyUrl
            // appears only in this chunk.
            rw.Boolean(ref n.networkUseProxy);
            rw.String(ref n.networkProxyUrl); // e.g. http://127.0.0.1:8080
        }
    }

    #endregion

    #region 0B005060

    /// <summary>
    /// CSystemConfig Chunk 0B005060
    /// </summary>
    public partial class Chunk0B005060 : SkippableChunk<CSystemConfig>, IVersionable
    {
        /// <summary>
        /// Set by rw.VersionInt32. Only 0 passes the check in ReadWrite.
        /// </summary>
        public int Version { get; set; }

        /// <inheritdoc/>
        public override uint Id => 0x0B005060;

        /// <inheritdoc/>
        public override GameVersion GameVersion => GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0B005060)clone;
            chunk.Version = context.Clone(Version);
        }

        /// <inheritdoc/>
        public override void ReadWrite(CSystemConfig n, GbxReaderWriter rw)
        {
            // v0
            {
                // The version comes first, and only 0 is accepted, before any input flag changes.
                rw.VersionInt32(this);

                if (Version > 0)
                    throw new Exceptions.ChunkVersionNotSupportedException(Version);

                // The four Chunk0B005045 flags in the same order, then inputsEnableJoysticks as
                // the last value.
                rw.Boolean(ref n.inputsAlternateMethod);
                rw.Boolean(ref n.inputsFreezeUnusedAxes);
                rw.Boolean(ref n.inputsEnableRumble);
                rw.Boolean(ref n.inputsCaptureKeyboard);

                rw.Boolean(ref n.inputsEnableJoysticks);
            }
        }
    }

    #endregion
    
    #endregion
}
