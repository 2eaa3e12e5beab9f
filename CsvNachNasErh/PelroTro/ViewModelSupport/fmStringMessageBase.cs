/*
 * Abstract base for messages that carry a string payload through MVVM Light's GenericMessage;
 * derived types may override the empty SendMessage hook.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
namespace PelroTro.ViewModelSupport
{
    /// <summary>
    /// Type fuer Nachricht: Message<fmStringMessageBase>
    /// </summary>
    public abstract class fmStringMessageBase : GenericMessage<string>
    {
        public fmStringMessageBase(string Content) : base(Content) { }
        public virtual void SendMessage() { }
    }
}
