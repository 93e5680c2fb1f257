namespace System.Drawing.IshidaImageLib.ColorProcessing
{
    public class FloydSteinbergDithering
    {
        // Spreads the error of the pixel at (x, y) of one colour channel to the pixels not yet
        // visited: right 7/16, lower-left 3/16, lower 5/16 and lower-right 1/16.
        public void SpreadError(float[,] channel, int x, int y, float error)
        {
            AddError(channel, x + 1, y, error * 7 / 16);
            AddError(channel, x - 1, y + 1, error * 3 / 16);
            AddError(channel, x, y + 1, error * 5 / 16);
            AddError(channel, x + 1, y + 1, error / 16);
        }

        private static void AddError(float[,] channel, int x, int y, float error)
        {
            if (x >= 0 && x < channel.GetLength(0) && y < channel.GetLength(1)) { channel[x, y] += error; }
        }
    }
}
