/*
 * Formats data and text for a terminal-style display as colored spans, and maps numeric operation
 * results to messages. Every method clears and refills one static SpannableStringBuilder and
 * returns that same object. A returned result is therefore overwritten by the next call from any
 * caller and must be used or copied first. Each result's whole text carries a single foreground
 * color: DARK_GREEN for success, red for failures, or the color the caller passes to formatText.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Java.Lang;
using Java.Nio;
using String = Java.Lang.String;

namespace BririVio.Terminal
{
    public class Output
    {
        /// <summary>
        /// Medium green, RGB (100, 200, 100), used for success messages.
        /// </summary>
        public static readonly Color DARK_GREEN = Color.Rgb(100, 200, 100);
        /// <summary>
        /// Shared by all methods; each call starts by clearing it, so only the latest result
        /// survives.
        /// </summary>
        static SpannableStringBuilder sOutText = new SpannableStringBuilder();

        private Output()
        {
        }

        public static SpannableStringBuilder formatText(ByteBuffer inputBuffer, Color color)
        {
            sOutText.Clear();
            // Reads by absolute index up to Limit, so the buffer's position does not move. Bytes
            // 0x0A and 0x1B give "0A 1B " followed by a newline. A single byte gives "0A" plus two
            // spaces, and an empty buffer gives a lone space.
            for (int c = 0; c < inputBuffer.Limit(); c++)
            {
                sOutText.Append(String.Format("%02X", inputBuffer.Get(c)) + " ");
            }
            if (inputBuffer.Limit() > 1)
            {
                sOutText.Append("\n");
            }
            else
            {
                sOutText.Append(" ");
            }
            sOutText.SetSpan(new ForegroundColorSpan(color), 0, sOutText.Length(), 0);
            return sOutText;
        }

        /// <summary>
        /// Wraps the given text unchanged in one colored span, with no newline added.
        /// </summary>
        public static SpannableStringBuilder formatText(string inputText, Color color)
        {
            sOutText.Clear();
            sOutText.Append(inputText);
            sOutText.SetSpan(new ForegroundColorSpan(color), 0, sOutText.Length(), 0);
            return sOutText;
        }

        public static SpannableStringBuilder formatText(byte inputByte, Color color)
        {
            sOutText.Clear();
            // Formats one byte as two uppercase hex digits and a space, so 10 becomes "0A ".
            sOutText.Append(inputByte.ToString("X2") + " ");
            sOutText.SetSpan(new ForegroundColorSpan(color), 0, sOutText.Length(), 0);
            return sOutText;
        }

        public static SpannableStringBuilder processErrorMessage(int opResult, ByteBuffer byteBuffer)
        {
            // Each listed code selects a fixed English message with the code appended, and
            // printText fills the builder in red, or in DARK_GREEN for success. Unlisted codes get
            // a generic unknown-error message that still shows the code.
            switch (opResult)
            {
                case Mcp2221Constants.ERROR_SUCCESSFUL:
                    printText("OK", DARK_GREEN);
                    break;
                case -4:
                    printText("Device Write Failed. Error code: " + opResult, Color.Red);
                    break;
                case -203:
                    printText("Number of bytes to read/write is too large. Error code: " + opResult, Color.Red);
                    break;
                case -202:
                    printText("Invalid sent/received data(null value). Error code: " + opResult, Color.Red);
                    break;
                case -16:
                    printText("Invalid data length. Error code: " + opResult, Color.Red);
                    break;
                case -18:
                    printText("Timeout. Error code: " + opResult, Color.Red);
                    break;
                case -19:
                    printText("I2C send error. Error code: " + opResult, Color.Red);
                    break;
                case -21:
                    printText("Error setting I2C speed. Error code: " + opResult, Color.Red);
                    break;
                case -22:
                    printText("Invalid I2C status. Error code: " + opResult, Color.Red);
                    break;
                case -23:
                    printText("Address NACK received. Error code: " + opResult, Color.Red);
                    break;
                case -11:
                    printText("Slave data NACK received. Error code: " + opResult, Color.Red);
                    break;
                case -24:
                    printText("Read error. Transfer was not possible. Error code: " + opResult, Color.Red);
                    break;
                case -25:
                    printText("Read error. USB operation not successful. Error code:  " + opResult, Color.Red);
                    break;
                case -26:
                    printText("Could not read data. Error code:  " + opResult, Color.Red);
                    break;
                case -27:
                    printText("Too many bytes received from slave. Error code: " + opResult, Color.Red);
                    break;
                case -12:
                    printText("Wrong PEC value. Error code: " + opResult, Color.Red);
                    break;
                default:
                    printText("Unknow error. Error code:  " + opResult, Color.Red);
                    break;
            }

            return sOutText;
        }

        public static SpannableStringBuilder processErrorMessage(int opResult)
        {
            // Maps the same codes as the overload above, but with different success text and a
            // hint added to the -23 message. It also has an extra case for code 1, reported in red
            // as a success whose data upload failed.
            switch (opResult)
            {
                case -203:
                    printText("Number of bytes to read/write is too large. Error code: " + opResult, Color.Red);
                    break;
                case -202:
                    printText("Invalid sent/received data(null value). Error code: " + opResult, Color.Red);
                    break;
                case -12:
                    printText("Wrong PEC value. Error code: " + opResult, Color.Red);
                    break;
                case Mcp2221Constants.ERROR_SUCCESSFUL:
                    printText("烧录成功", DARK_GREEN);
                    break;
                case 1:
                    printText("烧录成功但数据上传失败", Color.Red);
                    break;
                case -4:
                    printText("Device Write Failed. Error code: " + opResult, Color.Red);
                    break;
                case -16:
                    printText("Invalid data length. Error code: " + opResult, Color.Red);
                    break;
                case -18:
                    printText("Timeout. Error code: " + opResult, Color.Red);
                    break;
                case -19:
                    printText("I2C send error. Error code: " + opResult, Color.Red);
                    break;
                case -21:
                    printText("Error setting I2C speed. Error code: " + opResult, Color.Red);
                    break;
                case -22:
                    printText("Invalid I2C status. Error code: " + opResult, Color.Red);
                    break;
                case -23:
                    printText("烧录失败，请检查是否为16KE盘，错误信息：Address NACK received. Error code: " + opResult, Color.Red);
                    break;
                case -11:
                    printText("Slave data NACK received. Error code: " + opResult, Color.Red);
                    break;
                case -24:
                    printText("Read error. Transfer was not possible. Error code: " + opResult, Color.Red);
                    break;
                case -25:
                    printText("Read error. USB operation not successful. Error code:  " + opResult, Color.Red);
                    break;
                case -26:
                    printText("Could not read data. Error code:  " + opResult, Color.Red);
                    break;
                case -27:
                    printText("Too many bytes received from slave. Error code: " + opResult, Color.Red);
                    break;
                default:
                    printText("Unknow error. Error code:  " + opResult, Color.Red);
                    break;
            }

            return sOutText;
        }
        public static SpannableStringBuilder processErrorMessage(int opResult, string errorMessage)
        {
            // Only codes 1 and 2 write a message, each built around errorMessage. Any other code
            // returns the builder unchanged, still holding whatever the previous call left in it.
            switch (opResult)
            {
                case 1:
                    printText("烧录失败，该程序应烧录" + errorMessage, Color.Red);
                    break;
                case 2:
                    printText("校验数据" + errorMessage, Color.Red);
                    break;
            }
            return sOutText;
        }

        private static void printText(string inputText, Color color)
        {
            // Appends a newline after the message, which formatText does not do for plain text.
            sOutText.Clear();
            sOutText.Append(inputText + "\n");
            sOutText.SetSpan(new ForegroundColorSpan(color), 0, sOutText.Length(), 0);
        }
    }
}
