namespace RaldaTec
{
    public delegate void MessageReceivedEventHandler(object sender, MessageReceivedEventArgs e);
    public delegate void ImageReceivedEventHandler(object sender, ImageReceivedEventArgs e);
    public delegate void FeedbackEventHandler(object sender, FeedbackEventArgs e);
    /// <summary>
    /// Used by every sender, receiver and FileTransfer to report failures, carrying only the
    /// exception's message text in ExceptionEventArgs.Message, not the exception itself.
    /// </summary>
    public delegate void ExceptionEventHandler(object sender, ExceptionEventArgs e);
    public delegate void CommandPacketReceivedEventHandler(object sender, CommandPacketReceivedEventArgs e);
    public delegate void TextPacketReceivedEventHandler(object sender, TextPacketReceivedEventArgs e);
    public delegate void ImagePacketReceivedEventHandler(object sender, ImagePacketReceivedEventArgs e);
    public delegate void FilePacketReceivedEventHandler(object sender, FilePacketReceivedEventArgs e);
}
