// Stand-in for NAudio's delegate of endpoint volume notifications.
namespace NAudio.CoreAudioApi;

public delegate void AudioEndpointVolumeNotificationDelegate(AudioVolumeNotificationData data);
