/*
 * Progress report for loading stamps: a message, a float progress value and an error flag, fixed
 * by the constructor since the setters are protected.
 */
using System;

namespace SolbeTor
{
    public class LoadStampsEventArgs : EventArgs
    {
        public LoadStampsEventArgs(string message, float progress, bool iserror)
        {
            Message = message;
            Progress = progress;
            IsError = iserror;
        }
        public float Progress
        {
            get; protected set;
        }
        public string Message
        {
            get; protected set;
        }
        public bool IsError
        {
            get; protected set;
        }
    }
}
