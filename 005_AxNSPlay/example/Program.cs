using System;
using System.Windows.Forms;
using AxNSPlay;

namespace AxNSPlayExample
{
    /// <summary>
    /// Creates the player control and follows its two paths that run without a hosted player: the
    /// events, with this program calling the multicaster as the player would, and the check that
    /// every member makes before a player is attached.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            AxNSPlay.AxNSPlay player = new AxNSPlay.AxNSPlay();
            player.Error += delegate(object sender, EventArgs e) { Console.WriteLine("Error from " + Name(sender)); };
            player.PlayStateChange += delegate(object sender, DNSPlayEvents_PlayStateChangeEvent e) { Console.WriteLine("PlayStateChange from " + Name(sender) + ": " + e.oldState + " -> " + e.newState); };
            player.Buffering += delegate(object sender, DNSPlayEvents_BufferingEvent e) { Console.WriteLine("Buffering from " + Name(sender) + ": start=" + e.start); };
            player.ClickEvent += delegate(object sender, DNSPlayEvents_ClickEvent e) { Console.WriteLine("ClickEvent from " + Name(sender) + ": button=" + e.button + " shift=" + e.shiftState + " at " + e.x + "," + e.y); };
            player.KeyPressEvent += delegate(object sender, DNSPlayEvents_KeyPressEvent e) { Console.WriteLine("KeyPressEvent from " + Name(sender) + ": '" + (char)e.characterCode + "'"); };

            // The player's part: it calls the sink that the control connects to it.
            AxNSPlayEventMulticaster sink = new AxNSPlayEventMulticaster(player);
            sink.PlayStateChange(0, 2);
            sink.Buffering(true);
            sink.Buffering(false);
            sink.Click(1, 0, 120, 45);
            sink.KeyPress((short)'p');
            sink.Error();
            sink.MarkerHit(3);

            try
            {
                player.Play();
            }
            catch (AxHost.InvalidActiveXStateException ex)
            {
                Console.WriteLine("Play() before a player is attached: " + ex.GetType().Name + " " + ex);
            }
        }

        private static string Name(object sender)
        {
            return sender is AxNSPlay.AxNSPlay ? "the control" : "" + sender;
        }
    }
}
