/*
 * Checks the ActiveX wrapper around the player on a control that is never created, so no player is
 * attached. A player event given to the multicaster is raised on the control with the control as
 * sender, and every member used before attachment throws InvalidActiveXStateException.
 */
namespace Tests
{
    using System;
    using System.Windows.Forms;
    using AxNSPlay;
    using Xunit;

    public class AxNSPlayTests
    {
        private readonly global::AxNSPlay.AxNSPlay player = new global::AxNSPlay.AxNSPlay();

        [Fact]
        public void APlayerEventOnTheMulticasterReachesTheControlsEventWithTheControlAsSender()
        {
            object sender = null;
            DNSPlayEvents_PlayStateChangeEvent received = null;
            player.PlayStateChange += delegate(object s, DNSPlayEvents_PlayStateChangeEvent e) { sender = s; received = e; };

            new AxNSPlayEventMulticaster(player).PlayStateChange(1, 3);

            Assert.Same(player, sender);
            Assert.Equal(1, received.oldState);
            Assert.Equal(3, received.newState);
        }

        [Fact]
        public void BeforeAPlayerIsAttachedEachMemberNamesItselfAndItsKindOfAccess()
        {
            // ToString must give the kind of access and the member name joined by a colon.
            Assert.Equal("PropertyGet:Duration", Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Duration).ToString());
            Assert.Equal("PropertySet:FileName", Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.FileName = "clip.asf").ToString());
            Assert.Equal("Invoke:Play", Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Play()).ToString());
        }
    }
}
