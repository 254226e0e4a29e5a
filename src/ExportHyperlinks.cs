/*
 * Collects rectangular link areas and turns them into an HTML image map. Each ExportHyperlink
 * holds one rectangle with its target and alt text, and renders itself as an area tag.
 * ExportHyperlinks keeps the list and grows a bounding box as links are added; the top-left corner
 * of that box later serves as the origin for every area. GetMapElement walks the list, shifts and
 * scales each rectangle by that corner, and wraps the areas in one named map element. Call Clear
 * rather than replacing Links when starting over, so that the bounding box resets too.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;

namespace Valsavo
{
    /// <summary>
    /// Represents a rectangular area of a exported image that has
    /// an associated href
    /// </summary>
    public class ExportHyperlink
    {
        #region Properties


        /// <summary>
        /// Left and right edges; SetCoordinates fills them with whole-number values even though the
        /// type is float.
        /// </summary>
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
        public string LinkPath { get; set; }
        public string AltText { get; set; }
        /// <summary>
        /// When true, the link is counted by LocalCount and left out of maps built with external
        /// set to true.
        /// </summary>
        public bool IsLocal { get; set; }

        #endregion


        #region Methods
        /// <summary>
        /// Sets coordinates of the hyperlink from a rectangle
        /// </summary>
        /// <param name="r">Rectanglular area for the link</param>
        public void SetCoordinates(RectangleF r)
        {
            // The casts truncate toward zero, so X 10.7 with width 5.6 gives X1 10 and X2 16 (from
            // 16.3); the far edge is taken from the unrounded sum, not from the truncated X.
            X1 = (int)r.X;
            X2 = (int)(r.X + r.Width);
            Y1 = (int)r.Y;
            Y2 = (int)(r.Y + r.Height);
        }

        /// <summary>
        /// Shifts each edge by the offset, scales it and rounds with Convert.ToInt32, which rounds
        /// to nearest with halves going to the even number; X1 150 with offset 100 and scale 1.5
        /// gives 75.
        /// </summary>
        public string GetAreaElement(float xOffset, float yOffset, float scale)
        {
            int x1;
            try
            {
                x1 = Convert.ToInt32((X1 - xOffset) * scale);
            }
            catch (System.OverflowException)
            {
                // A result outside the int range is pinned to int.MaxValue, for too-large negative
                // results as well as positive ones.
                x1 = int.MaxValue;
            }

            int x2;
            try
            {
                x2 = Convert.ToInt32((X2 - xOffset) * scale);
            }
            catch (System.OverflowException)
            {
                x2 = int.MaxValue;
            }

            int y1;
            try
            {
                y1 = Convert.ToInt32((Y1 - yOffset) * scale);
            }
            catch (System.OverflowException)
            {
                y1 = int.MaxValue;
            }

            int y2;
            try
            {
                y2 = Convert.ToInt32((Y2 - yOffset) * scale);
            }
            catch (System.OverflowException)
            {
                y2 = int.MaxValue;
            }

            // Coordinates are written left, top, right, bottom, as the rect shape expects;
            // HtmlEncode escapes the link and alt text so that quotes or angle brackets in them
            // cannot end the single-quoted attributes early.
            string element = string.Format("<area shape='rect' coords='{0}, {1}, {2}, {3}' href='{4}' alt='{5}' />", x1, y1, x2, y2, WebUtility.HtmlEncode(this.LinkPath), WebUtility.HtmlEncode(this.AltText));

            return element;
        }
        #endregion
    }

    /// <summary>
    /// Holds the links for one map and tracks the smallest box that encloses all of them.
    /// </summary>
    public class ExportHyperlinks
    {
        #region Members
        private float _x1;
        private float _x2;
        private float _y1;
        private float _y2;
        private const string MAP_NAME = "flowchart-link_map";
        #endregion


        #region Constructor
        public ExportHyperlinks()
        {
            Links = new List<ExportHyperlink>();
            // Sentinels: any first X1 or Y1 is below float.MaxValue and replaces it, while right
            // and bottom start at 0 and so never drop below zero.
            _x1 = float.MaxValue;
            _x2 = 0;
            _y1 = float.MaxValue;
            _y2 = 0;
        }
        #endregion


        #region Properties
        public float X1
        {
            get { return _x1; }
            // The setters only widen the box: X1 and Y1 keep the smallest value ever assigned and
            // X2 and Y2 keep the largest, so assigning a larger X1 is silently ignored.
            set { if (value < _x1) { _x1 = value; } }
        }

        public float X2
        {
            get { return _x2; }
            set { if (value > _x2) { _x2 = value; } }
        }

        public float Y1
        {
            get { return _y1; }
            set { if (value < _y1) { _y1 = value; } }
        }

        public float Y2
        {
            get { return _y2; }
            set { if (value > _y2) { _y2 = value; } }
        }

        /// <summary>
        /// Links has a public setter, so the counts guard against it being null and report 0 in
        /// that case.
        /// </summary>
        public int TotalCount
        {
            get
            {
                int count = 0;
                if (Links != null)
                {
                    count = Links.Count;
                }
                return count;
            }
        }

        public int LocalCount
        {
            get
            {
                int count = 0;
                if (Links != null)
                {
                    foreach (ExportHyperlink link in Links)
                    {
                        if (link.IsLocal)
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }

        public int ExternalCount
        {
            get
            {
                int count = 0;
                if (Links != null)
                {
                    foreach (ExportHyperlink link in Links)
                    {
                        if (!link.IsLocal)
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Width and Height describe the enclosing box, not any single link.
        /// </summary>
        public float Width
        {
            get { return X2 - X1; }
        }

        public float Height
        {
            get { return Y2 - Y1; }
        }

        public List<ExportHyperlink> Links { get; set; }

        public string MapName
        {
            get { return MAP_NAME; }
        }
        #endregion


        #region Methods
        public void Clear()
        {
            this.Links.Clear();
            // The backing fields are reset directly because the setters can only widen the box and
            // could never restore the sentinels.
            _x1 = float.MaxValue;
            _x2 = 0;
            _y1 = float.MaxValue;
            _y2 = 0;
        }

        public void AddLink(ExportHyperlink link)
        {
            this.Links.Add(link);
            // Each new rectangle widens the box; adding (X1 10, X2 50, Y1 20, Y2 40) and then (5,
            // 30, 25, 60) leaves X1 5, X2 50, Y1 20, Y2 60.
            X1 = link.X1;
            X2 = link.X2;
            Y1 = link.Y1;
            Y2 = link.Y2;
        }

        /// <summary>
        /// Gets the map HTML element
        /// </summary>
        /// <param name="external">If true, returns only external links</param>
        /// <param name="scale">Scale applied to the link coordinates</param>
        public string GetMapElement(bool external, float scale)
        {
            string result = "";

            // With no matching links the result is an empty string rather than an empty map
            // element.
            if ((external ? ExternalCount : TotalCount) > 0)
            {

                string header = Environment.NewLine + string.Format("<map name='{0}'>", MAP_NAME);
                string body = "";

                foreach (ExportHyperlink source in this.Links)
                {
                    if (external)
                    {
                        if (!source.IsLocal)
                        {
                            // The top-left corner of the box is the offset, so a link sitting at
                            // that corner gets area coordinates 0, 0.
                            body += source.GetAreaElement(this._x1, this._y1, scale) + Environment.NewLine;
                        }
                    }
                    else
                    {
                        body += source.GetAreaElement(this._x1, this._y1, scale) + Environment.NewLine;
                    }
                }
                string footer = "</map>" + Environment.NewLine;
                // The output is a newline, the opening tag, another newline, one area per line,
                // then the closing tag and a newline.
                result = header + Environment.NewLine + body + footer;
            }

            return result;
        }
        #endregion
    }
}
