// Stand-in for Microchip's MCP2221 USB-to-I2C library (namespace as the app names it) and for
// Android.Hardware.Usb: the bridge is attached unless Host.UsbAttached is false, and behind it
// sits an I2C EEPROM (24Cxx style: a write sends the word address then data; a read continues
// from the current address) that keeps what is written and reads it back.
using System;
using Android.App;
using Android.Content;
using Java.Nio;

namespace BririVio.Terminal
{
    public enum Constants { SUCCESS = 0, CONNECTION_FAILED = 1, NO_USB_PERMISSION = 2, MCP2221 = 3, NO_DEVICE = 4 }

    public static class Mcp2221Constants
    {
        public const int ERROR_SUCCESSFUL = 0;
        public const int ERROR_DEV_NOT_FOUND = -101;
        public const int ERROR_I2C_ADDRESS_NACK = -301;
    }

    public static class MicrochipUsb
    {
        public static Constants getConnectedDevice(Context context) => Host.UsbAttached ? Constants.MCP2221 : Constants.NO_DEVICE;
    }

    public class MCP2221 : Java.Lang.Object
    {
        internal bool IsOpen;
        public MCP2221(Context context) { }
        public Constants open() { IsOpen = Host.UsbAttached; return IsOpen ? Constants.SUCCESS : Constants.CONNECTION_FAILED; }
        public void close() => IsOpen = false;
        public void requestUsbPermission(PendingIntent intent) { }
    }

    public class Mcp2221Comm : Java.Lang.Object
    {
        readonly MCP2221 device;
        public Mcp2221Comm(MCP2221 device) { this.device = device; }

        /// <summary>Bytes 0 (and 1 for packets of 10 or more bytes) are the word address, the rest is data.</summary>
        public int writeI2cdata(byte address, ByteBuffer data, int length, int speed)
        {
            if (!device.IsOpen) return Mcp2221Constants.ERROR_DEV_NOT_FOUND;
            var bytes = data.ToArray();
            int wordBytes = length >= 10 ? 2 : 1;
            int pointer = wordBytes == 1 ? Block(address) | bytes[0] : (bytes[0] << 8) | bytes[1];
            for (int i = wordBytes; i < length; i++) Host.Eeprom[(pointer + i - wordBytes) % Host.Eeprom.Length] = bytes[i];
            Host.EepromPointer = (pointer + length - wordBytes) % Host.Eeprom.Length;
            return Mcp2221Constants.ERROR_SUCCESSFUL;
        }

        public int readI2cData(byte address, ByteBuffer data, int length, int speed)
        {
            if (!device.IsOpen) return Mcp2221Constants.ERROR_DEV_NOT_FOUND;
            for (int i = 0; i < length; i++) data.Put(i, (sbyte)Host.Eeprom[(Host.EepromPointer + i) % Host.Eeprom.Length]);
            Host.EepromPointer = (Host.EepromPointer + length) % Host.Eeprom.Length;
            return Mcp2221Constants.ERROR_SUCCESSFUL;
        }

        /// <summary>The block select bits of a 24C16-style device address (A0, A2, ... AE).</summary>
        static int Block(byte address) => ((address & 0x0E) >> 1) << 8;
    }
}

namespace Android.Hardware.Usb
{
    public class UsbManager : Java.Lang.Object
    {
        public const string ExtraDevice = "device";
        public const string ExtraPermissionGranted = "permission";
    }
    public class UsbDevice : Java.Lang.Object, Android.OS.IParcelable
    {
        public int VendorId => 0x04D8;
        public int ProductId => 0xDD;
    }
}
