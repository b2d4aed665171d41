/*
 * Two plain holders for display data: text placed at a row and column with a color name, and a
 * Halcon HObject with a color and a drawing-mode string.
 */
using Sense.RotateServer;
using System;
using System.Drawing;

namespace Sense.RotateServer
{
    public class TextItem 
    {
        /// <summary>
        /// Omitting color gives "yellow"; the constructor only copies its arguments into public
        /// mutable fields.
        /// </summary>
        public TextItem(int row, int col, string msg, string color= "yellow")
        {
            Row = row;
            Col = col;
            Msg = msg;
            Color = color;
        }
        public int Row;
        public int Col;
        public string Color;
        public string Msg;
    }

    public class ObjectItem
    {
        /// <summary>
        /// The object is stored as a reference, not copied.
        /// </summary>
        public ObjectItem(HalconDotNet.HObject hobj, string color= "blue", string draw= "margin")
        {
            Object= hobj;
            Color = color;
            Draw= draw;
        }
        public HalconDotNet.HObject Object;
        public string Color;
        public string Draw;
    }
}
