// Stand-in for NAudio's AudioVolumeNotificationData; the library reads none of its members.
namespace NAudio.CoreAudioApi;

public class AudioVolumeNotificationData;
