using System;
using System.Reflection;
using PCom;
using Xunit;

namespace Suite.Tests
{
    public class PComTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Assembly Asm = typeof(PCInterface).Assembly;

        static object Singleton(string type)
        {
            return Asm.GetType(type).GetMethod("GetInstance", Any).Invoke(null, null);
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        [Fact]
        public void SetParameterRequestIsCrcdAndSlipFramed()
        {
            PcInterfaceParameters p = PcInterfaceParameters.GetInstance();
            p.NegativeCredit = false; p.Purse = PurseValue.pNoPurse; p.OperatorCode = 1; p.PreviousOperatorCode = 1;
            Type pt = Asm.GetType("PCom.ParameterType");
            object cmd = Activator.CreateInstance(Asm.GetType("PCom.SetParameterCommand"), Any, null,
                new object[] { Enum.ToObject(pt, 0), p }, null);
            object app = Singleton("PCom.ApplicationLayer");
            // The port is closed: TxCommand builds and slips the frame, then SendData returns null.
            Assert.Null(app.GetType().GetMethod("TxCommand", Any).Invoke(app, new[] { cmd }));
            byte[] tx = (byte[])Field(Singleton("PCom.DataLinkLayer"), "txBuffer");
            byte[] expected = { 0xC0, 0xA0, 0x0A, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0xC6, 0x7D, 0xC1 };
            Assert.Equal(expected, new ArraySegment<byte>(tx, 0, expected.Length));
        }

        [Fact]
        public void StatusReplyIsDeslippedCheckedAndParsed()
        {
            PcInterfaceParameters.GetInstance().NegativeCredit = true;
            // EXE, len 14, flags 0x33, KEY_PRESENT, KtMifare, fcSale, CodesOK, purse 2, sz1K, size1KB,
            // Key, MifareClassic, counter 0xDBC0 (escaped), CRC 0x3620.
            byte[] wire = { 0xC0, 0x0E, 0x0E, 0x00, 0x33, 0x02, 0x03, 0x00, 0x01, 0x02, 0x01, 0x01, 0x00, 0x00,
                0xDB, 0xE0, 0xDB, 0xFB, 0x00, 0x00, 0x20, 0x36, 0xC1 };
            object dl = Singleton("PCom.DataLinkLayer");
            wire.CopyTo((byte[])Field(dl, "incomingData"), 0);
            dl.GetType().GetField("incomingCounter", Any).SetValue(dl, wire.Length);
            object packet = dl.GetType().GetMethod("DeSlip", Any).Invoke(dl, null);
            byte[] frame = (byte[])packet.GetType().GetProperty("DataPacket").GetValue(packet, null);
            Assert.Equal(19, frame.Length);

            StatusResponse got = null;
            EventHandler<ResponseEventArgs> h = delegate(object s, ResponseEventArgs e) { got = e.Result; };
            IPcInterfaceEvents events = (IPcInterfaceEvents)Singleton("PCom.CommandManager");
            object app = Singleton("PCom.ApplicationLayer");
            app.GetType().GetField("lastCommand", Any).SetValue(app,
                Activator.CreateInstance(Asm.GetType("PCom.GetStatusCommand"), true));
            events.StatusResponseAvailable += h;
            try { app.GetType().GetMethod("StateMachine", Any).Invoke(app, new object[] { frame }); }
            finally { events.StatusResponseAvailable -= h; }

            Assert.NotNull(got);
            Assert.True(got.KeyPresent && got.KeyRead && got.NegativeCredit && got.ThreePurseKey);
            Assert.False(got.CodesCorrupted || got.NotForVending || got.IsClosed);
            Assert.Equal(StatusResponse.KeyActionStatus.KEY_PRESENT, got.KeyAction);
            Assert.Equal(KeyTypeValue.KtMifare, got.KeyType);
            Assert.Equal(FunctionCodeValue.fcSale, got.FunctionCode);
            Assert.Equal(CodesStatusValue.CodesOK, got.CodesStatus);
            Assert.Equal(2, got.Purse);
            Assert.Equal(MifareSize.sz1K, got.MifareSize);
            Assert.Equal(DeviceSize.size1KB, got.deviceSize);
            Assert.Equal(DeviceType.Key, got.deviceType);
            Assert.Equal(DeviceTech.MifareClassic, got.deviceTech);
            Assert.Equal(0xDBC0u, got.CreditCounter);
        }
    }
}
