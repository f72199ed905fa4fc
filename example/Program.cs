/*
 * Sets up a template with two titles, a still material and a shake hub, and subscribes before any
 * value is set, since a change made before subscribing would not be printed. Property changes go
 * to Print, which expects QualenoPropertyChangedArgs so it can show the new value next to the key.
 * The shake events print the type of the sender the listener receives. The last lines print the
 * identifiers and the template's HashCode. Together these show what a caller sees on the console.
 */
using System;
using System.ComponentModel;
using Qualeno.DataSource.ProjectData;
using Qualeno.DataSource.TemplateData;

namespace Qualeno.DataSource.Example
{
    /// <summary>
    /// Start of the library: a template holding two titles, a still material and a shake hub,
    /// each reporting its changes here.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Template template = new Template();
            Title opening = new Title();
            Title ending = new Title();
            template.Add(opening);
            template.Add(ending);
            Material material = new Material();
            ShakeHandler shake = new ShakeHandler();

            ((INotifyPropertyChanged)template).PropertyChanged += Print;
            ((INotifyPropertyChanged)opening).PropertyChanged += Print;
            ((INotifyPropertyChanged)ending).PropertyChanged += Print;
            ((INotifyPropertyChanged)material).PropertyChanged += Print;
            shake.OnShakeCanceled += delegate(object Sender) { Console.WriteLine(Sender.GetType().Name + ": OnShakeCanceled"); };
            shake.OnShakeResume += delegate(object Sender) { Console.WriteLine(Sender.GetType().Name + ": OnShakeResume"); };

            template.Name = "Holiday";
            template.AudioFile = "theme.wav";
            template.Timelength = 30000;
            opening.Name = "Opening";
            opening.TextColor = 0xFFFFFF;
            ending.IsOver = true;
            material.Type = MaterialType.mtStill;
            material.Orientation = StillOrientationEnum.StillOrientation_Right_Top;
            material.DecoderState = MaterialState.Sleep;
            // The null sender does not reach the listeners: as EventHubTests checks, the hub
            // passes itself as sender, so the delegates above print ShakeHandler and do not call
            // GetType on null.
            shake.raise_OnShakeCanceled(null);
            shake.raise_OnShakeResume(null);

            Console.WriteLine("Template Uuid: " + template.Uuid);
            Console.WriteLine("Title Uuids: " + opening.Uuid + ", " + ending.Uuid);
            Console.WriteLine("Material Uuid: " + material.Uuid);
            Console.WriteLine("Template HashCode: " + template.HashCode);
        }

        private static void Print(object Sender, PropertyChangedEventArgs e)
        {
            // The cast throws InvalidCastException for plain PropertyChangedEventArgs, so every
            // source subscribed to Print must raise the library's own args type, as the tests'
            // Notifications recorder also assumes.
            QualenoPropertyChangedArgs args = (QualenoPropertyChangedArgs)e;
            Console.WriteLine(Sender.GetType().Name + ": " + args.PropertyName + " = " + args.Value);
        }
    }
}
