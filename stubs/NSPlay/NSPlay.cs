// Stand-in for the player's type library (NSPlay), which cannot be had here. It declares, as
// plain interfaces with no interface ids, only the members that 005_AxNSPlay calls or implements:
// INSPlay1, the player's interface that AxNSPlay forwards to, with the DispIds that AxNSPlay gives,
// and DNSPlayEvents, the player's event interface that AxNSPlayEventMulticaster implements.
namespace NSPlay
{
    using System.Runtime.InteropServices;

    public interface INSPlay1
    {
        [DispId(1001)]
        int ImageSourceWidth { get; }
        [DispId(1002)]
        int ImageSourceHeight { get; }
        [DispId(1003)]
        double Duration { get; }
        [DispId(1004)]
        string Author { get; }
        [DispId(1005)]
        string Copyright { get; }
        [DispId(1006)]
        string Description { get; }
        [DispId(1007)]
        string Rating { get; }
        [DispId(1008)]
        string Title { get; }
        [DispId(1009)]
        string SourceLink { get; }
        [DispId(1010)]
        int MarkerCount { get; }
        [DispId(1011)]
        bool CanScan { get; }
        [DispId(1012)]
        bool CanSeek { get; }
        [DispId(1047)]
        bool CanSeekToMarkers { get; }
        [DispId(1036)]
        System.DateTime CreationDate { get; }
        [DispId(1037)]
        int Bandwidth { get; }
        [DispId(1038)]
        string ErrorCorrection { get; }
        [DispId(1017)]
        bool AutoStart { get; set; }
        [DispId(1018)]
        bool AutoRewind { get; set; }
        [DispId(1019)]
        bool AllowChangeControlType { get; set; }
        [DispId(1020)]
        bool InvokeURLs { get; set; }
        [DispId(1021)]
        bool EnableContextMenu { get; set; }
        [DispId(1022)]
        bool TransparentAtStart { get; set; }
        [DispId(1023)]
        bool TransparentOnStop { get; set; }
        [DispId(1025)]
        bool ClickToPlay { get; set; }
        [DispId(1026)]
        string FileName { get; set; }
        [DispId(1027)]
        double CurrentPosition { get; set; }
        [DispId(1028)]
        double Rate { get; set; }
        [DispId(1029)]
        int CurrentMarker { get; set; }
        [DispId(1030)]
        int PlayCount { get; set; }
        [DispId(1031)]
        int CurrentState { get; }
        [DispId(1032)]
        int DisplaySize { get; set; }
        [DispId(1033)]
        int MainWindow { get; }
        [DispId(1034)]
        int ControlType { get; set; }
        [DispId(1035)]
        bool AllowScan { get; set; }
        [DispId(1013)]
        bool SendKeyboardEvents { get; set; }
        [DispId(1014)]
        bool SendMouseClickEvents { get; set; }
        [DispId(1015)]
        bool SendMouseMoveEvents { get; set; }
        [DispId(1016)]
        bool SendStateChangeEvents { get; set; }
        [DispId(1039)]
        int ReceivedPackets { get; }
        [DispId(1040)]
        int RecoveredPackets { get; }
        [DispId(1041)]
        int LostPackets { get; }
        [DispId(1042)]
        int ReceptionQuality { get; }
        [DispId(1043)]
        int BufferingCount { get; }
        [DispId(1044)]
        int CursorType { get; set; }
        [DispId(1045)]
        bool AnimationAtStart { get; set; }
        [DispId(1046)]
        bool AnimationOnStop { get; set; }
        [DispId(1050)]
        string ChannelName { get; }
        [DispId(1051)]
        string ChannelDescription { get; }
        [DispId(1052)]
        string ChannelURL { get; }
        [DispId(1053)]
        string ContactAddress { get; }
        [DispId(1054)]
        string ContactPhone { get; }
        [DispId(1055)]
        string ContactEmail { get; }
        [DispId(1056)]
        bool AllowChangeDisplaySize { get; set; }
        [DispId(1057)]
        int CodecCount { get; }
        [DispId(1058)]
        bool IsBroadcast { get; }
        [DispId(1059)]
        bool IsDurationValid { get; }
        [DispId(1060)]
        int SourceProtocol { get; }
        [DispId(1061)]
        int OpenState { get; }
        [DispId(1062)]
        bool SendOpenStateChangeEvents { get; set; }
        [DispId(1063)]
        bool SendWarningEvents { get; set; }
        [DispId(1064)]
        bool SendErrorEvents { get; set; }
        [DispId(1065)]
        bool HasError { get; }
        [DispId(1066)]
        string ErrorDescription { get; }
        [DispId(1067)]
        int ErrorCode { get; }
        [DispId(1068)]
        int PlayState { get; }
        [DispId(1069)]
        bool SendPlayStateChangeEvents { get; set; }
        [DispId(1070)]
        double BufferingTime { get; set; }
        [DispId(1071)]
        bool UseFixedUDPPort { get; set; }
        [DispId(1072)]
        int FixedUDPPort { get; set; }
        [DispId(1073)]
        bool UseHTTPProxy { get; set; }
        [DispId(1081)]
        bool EnableAutoProxy { get; set; }
        [DispId(1074)]
        string HTTPProxyHost { get; set; }
        [DispId(1075)]
        int HTTPProxyPort { get; set; }
        [DispId(1076)]
        bool EnableMulticast { get; set; }
        [DispId(1077)]
        bool EnableUDP { get; set; }
        [DispId(1078)]
        bool EnableTCP { get; set; }
        [DispId(1079)]
        bool EnableHTTP { get; set; }
        [DispId(1080)]
        int BufferingProgress { get; }
        [DispId(1082)]
        string BaseURL { get; set; }
        [DispId(1083)]
        string DefaultFrame { get; set; }
        [DispId(1111)]
        object MediaPlayer { get; }

        /// <summary>
        /// Unlike the type library's interop interface, where every method as well as every
        /// property carries a DispId, these methods carry none.
        /// </summary>
        void Open(string bstrFileName);
        string GetCodecURL(int codecNum);
        string GetCodecDescription(int codecNum);
        bool GetCodecInstalled(int codecNum);
        void Cancel();
        void AboutBox();
        string GetMarkerName(int markerNum);
        double GetMarkerTime(int markerNum);
        void Stop();
        void Pause();
        void Play();
    }

    public interface DNSPlayEvents
    {
        void PlayStateChange(int oldState, int newState);
        void OpenStateChange(int oldState, int newState);
        void Error();
        void Warning(int warningType, int param, string description);
        void NewStream();
        void AutoStartFailure(int result);
        void MarkerHit(int markerNum);
        void StateChange(int oldState, int newState);
        void Disconnect(int result);
        void Buffering(bool start);
        void EndOfStream(int result);
        void ScriptCommand(string scType, string param);
        void MouseMove(short button, short shiftState, int x, int y);
        void DblClick(short button, short shiftState, int x, int y);
        void Click(short button, short shiftState, int x, int y);
        void MouseUp(short button, short shiftState, int x, int y);
        void MouseDown(short button, short shiftState, int x, int y);
        void KeyPress(short characterCode);
        void KeyUp(short keyCode, short shiftState);
        void KeyDown(short keyCode, short shiftState);
    }
}
