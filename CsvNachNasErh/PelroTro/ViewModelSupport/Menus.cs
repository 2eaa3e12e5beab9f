/*
 * Runs the action of one button. A configured message object sends itself; otherwise a plain
 * string goes through the MvvmLight default messenger to recipients registered for strings.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace PelroTro.ViewModelSupport
{
    public sealed class MenüAktion
    {
        public MenüAktion(ViewModelButtonDefinition Data)
        {
            this.Data = Data;
        }

        public ViewModelButtonDefinition Data { get; set; }

        public fmStringMessageBase AktionMessage { get; set; }
        public string StringMessage { get; set; }

        public void Aktion()
        {
            // AktionMessage takes priority; StringMessage is used only when it is null.
            if (this.AktionMessage != null)
            {
                Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.MENÜAKTION.AKTION AM " + this.AktionMessage.Content.ToString());
                this.AktionMessage.SendMessage();
            }
            else
            {
                Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.MENÜAKTION.AKTION SM " + this.StringMessage);
                Messenger.Default.Send<string>(this.StringMessage);
            }
        }
    }
}
