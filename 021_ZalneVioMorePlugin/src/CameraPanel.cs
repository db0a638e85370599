/*
 * A drawing panel for marking a region with the mouse. A left-button drag draws a red rectangle.
 * On release, the rectangle becomes a four-corner outline, and each corner can then be dragged by
 * its green round handle. MouseDown decides which mode a press starts by setting _isMouseMove for
 * a rectangle drag, or _isMouseMarkMove plus one per-corner flag for a handle drag. MouseMove
 * updates the rectangle or the chosen corner, and MouseUp clears the flags. OnChildPaint reads
 * that state to choose between drawing the rectangle and drawing the polygon. SetRectangle and
 * GetRectangle scale the four corners between a caller-given size and the panel's own size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;

namespace ZalneVio.MorePlugin
{
    public class CameraPanel : CommonPanel
    {
        /// <summary>
        /// 绘画区域
        /// </summary>
        public Rectangle DrawRange
        {
            get { return _drawRange; }
            set
            {
                // The repaint here makes the red rectangle follow the cursor on each MouseMove of
                // a rectangle drag.
                _drawRange = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标记的左上点
        /// </summary>
        public Point LeftTopPoint { get; set; }

        /// <summary>
        /// 左上标记
        /// </summary>
        public Rectangle LeftTopRectangle
        {
            get
            {
                // The handle is a square centred on the corner point, because the offset is half
                // of _markSize. For example, LeftTopPoint (100,50) gives a rectangle at (80,30) of
                // size 40x40. It is rebuilt from the point on each read.
                _leftTopRectangle = new Rectangle(new Point(LeftTopPoint.X - _markRectangle, LeftTopPoint.Y - _markRectangle), new Size(_markSize, _markSize));

                return _leftTopRectangle;
            }
            set { _leftTopRectangle = value; }
        }

        /// <summary>
        /// 标记的右上点
        /// </summary>
        public Point RightTopPoint { get; set; }

        /// <summary>
        /// 右上标记
        /// </summary>
        public Rectangle RightTopRectangle
        {
            get
            {
                // Same centring as the left-top handle, built from RightTopPoint.
                _rightTopRectangle = new Rectangle(new Point(RightTopPoint.X - _markRectangle, RightTopPoint.Y - _markRectangle), new Size(_markSize, _markSize));
                return _rightTopRectangle;
            }
            set { _rightTopRectangle = value; }
        }

        /// <summary>
        /// 标记的右下点
        /// </summary>
        public Point RightBottomPoint { get; set; }

        /// <summary>
        /// 右下标记
        /// </summary>
        public Rectangle RightBottomRectangle
        {
            get
            {
                // Same centring, built from RightBottomPoint.
                _rightBottomRectangle = new Rectangle(new Point(RightBottomPoint.X - _markRectangle, RightBottomPoint.Y - _markRectangle), new Size(_markSize, _markSize));
                return _rightBottomRectangle;
            }
            set { _rightBottomRectangle = value; }
        }

        /// <summary>
        /// 标记的左下点
        /// </summary>
        public Point LeftBottomPoint { get; set; }

        /// <summary>
        /// 左下标记
        /// </summary>
        public Rectangle LeftBottomRectangle
        {
            get
            {
                // Same centring, built from LeftBottomPoint.
                _leftBottomRectangle = new Rectangle(new Point(LeftBottomPoint.X - _markRectangle, LeftBottomPoint.Y - _markRectangle), new Size(_markSize, _markSize));
                return _leftBottomRectangle;
            }
            set { _leftBottomRectangle = value; }
        }

        /// <summary>
        /// 允许绘画
        /// </summary>
        public bool AllowDraw { get; set; } = true;
        /// <summary>
        /// 允许绘画多边形
        /// </summary>
        public bool AllowDrawPolygon { get; set; } = true;


        /// <summary>
        /// 重绘范围
        /// </summary>
        private Rectangle _drawRange = Rectangle.Empty;

        /// <summary>
        /// Where the current rectangle drag began; it becomes LeftTopPoint on release.
        /// </summary>
        private Point _mouseClickPoint;
        /// <summary>
        /// True only while a rectangle drag is under way; while it is true, the paint step shows
        /// the rectangle instead of the polygon.
        /// </summary>
        private bool _isMouseMove;

        //标记点的大小
        private int _markSize = 40;

        //标记点的范围
        private int _markRectangle = 20;

        //是否鼠标按下标记点
        private bool _isMouseMarkMove = false;

        //左上标记
        private bool _leftTopRectangleMove = false;

        private Rectangle _leftTopRectangle;

        //右上标记
        private bool _rightTopRectangleMove = false;

        private Rectangle _rightTopRectangle;

        //右下标记
        private bool _rightBottomRectangleMove = false;

        private Rectangle _rightBottomRectangle;

        //左下标记
        private bool _leftBottomRectangleMove = false;

        private Rectangle _leftBottomRectangle;

        public CameraPanel()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            MouseEnterCursorChnange = false;
        }

        private void InitEvent()
        {
            MouseDown += CameraPanel_MouseDown;
            MouseMove += CameraPanel_MouseMove;
            MouseUp += CameraPanel_MouseUp;
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            // Polygon mode needs no rectangle drag in progress, a non-empty DrawRange and
            // AllowDrawPolygon. In every other case, the rectangle is drawn instead.
            if (!_isMouseMove && DrawRange != Rectangle.Empty && AllowDrawPolygon)
            {
                // The order left-top, right-top, right-bottom, left-bottom walks the outline, so
                // the edges join neighbouring corners.
                Point[] datas = { LeftTopPoint, RightTopPoint, RightBottomPoint, LeftBottomPoint };

                e.Graphics.DrawPolygon(new Pen(new SolidBrush(Color.Red), 4), datas);

                e.Graphics.FillEllipse(Brushes.Green, LeftTopRectangle);
                e.Graphics.FillEllipse(Brushes.Green, RightTopRectangle);
                e.Graphics.FillEllipse(Brushes.Green, RightBottomRectangle);
                e.Graphics.FillEllipse(Brushes.Green, LeftBottomRectangle);

                // Returning here keeps the rectangle from being drawn on top of the polygon.
                return;
            }

            e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Red), 4), DrawRange);
        }

        private void CameraPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (!AllowDraw)
                return;
            if (e.Button == MouseButtons.Left)
            {
                //如果不是鼠标按下标记则绘画矩形
                var point = new Point(e.X, e.Y);

                // Every handle is hit-tested. If handles overlap, more than one flag can be true,
                // and MouseMove then moves only the first one in this order.
                _leftTopRectangleMove = CheckPointIsInTheRange(point, LeftTopRectangle);
                _rightTopRectangleMove = CheckPointIsInTheRange(point, RightTopRectangle);
                _rightBottomRectangleMove = CheckPointIsInTheRange(point, RightBottomRectangle);
                _leftBottomRectangleMove = CheckPointIsInTheRange(point, LeftBottomRectangle);

                // When polygon editing is off, a press on a handle starts a new rectangle instead.
                if (AllowDrawPolygon && (_leftTopRectangleMove || _rightTopRectangleMove || _rightBottomRectangleMove || _leftBottomRectangleMove))
                {
                    _isMouseMarkMove = true;
                    return;
                }

                // A press on no handle anchors a new rectangle at the press point.
                _mouseClickPoint = point;
                _isMouseMove = true;
            }
        }

        private void CameraPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                // The size goes negative when dragging left or up. For example, a press at
                // (100,100) and a move to (60,130) give (-40,30).
                var size = new Size(e.X - _mouseClickPoint.X, e.Y - _mouseClickPoint.Y);

                DrawRange = new Rectangle(_mouseClickPoint, size);
                Invalidate();
            }
            else if (_isMouseMarkMove)
            {
                var point = new Point(e.X, e.Y);
                if (_leftTopRectangleMove)
                    LeftTopPoint = point;
                else if (_rightTopRectangleMove)
                    RightTopPoint = point;
                else if (_rightBottomRectangleMove)
                    RightBottomPoint = point;
                else if (_leftBottomRectangleMove)
                    LeftBottomPoint = point;

                Invalidate();
            }
        }

        private void CameraPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                // Clearing the flag first means the next paint shows the polygon built below.
                _isMouseMove = false;
                //初始化标记点
                LeftTopPoint = _mouseClickPoint;
                // The corners come from the anchor and the dragged size. For example, an anchor of
                // (10,20) with a 100x50 range gives RT (110,20), RB (110,70) and LB (10,70).
                // RightBottomPoint reads RightTopPoint, so this line must run first.
                RightTopPoint = new Point(_mouseClickPoint.X + DrawRange.Width, _mouseClickPoint.Y);
                RightBottomPoint = new Point(RightTopPoint.X, RightTopPoint.Y + DrawRange.Height);
                LeftBottomPoint = new Point(LeftTopPoint.X, LeftTopPoint.Y + DrawRange.Height);
            }
            else if (_isMouseMarkMove)
            {
                // Every corner flag is cleared so that the next press hit-tests the handles again.
                _isMouseMarkMove = false;
                _leftTopRectangleMove = false;
                _rightTopRectangleMove = false;
                _rightBottomRectangleMove = false;
                _leftBottomRectangleMove = false;
            }

            Invalidate();
        }

        /// <summary>
        /// 判断点是否在指定矩形之内
        /// </summary>
        /// <returns></returns>
        private bool CheckPointIsInTheRange(Point p, Rectangle rect)
        {
            // Both edges count as inside. For a rectangle (80,30,40,40), x from 80 to 120 and y
            // from 30 to 70 all match.
            var p1 = new Point(rect.X, rect.Y);
            var p2 = new Point(rect.X + rect.Width, rect.Y + rect.Height);

            if (p.X >= p1.X && p.X <= p2.X && p.Y >= p1.Y && p.Y <= p2.Y)
            {
                return true;
            }

            return false;
        }

        public void SetRectangle(Size size, Point leftTopPoint, Point rightTopPoint, Point rightBottomPoint, Point leftBottomPoint)
        {
            // This is the ratio of the given size to the panel size, and dividing by it maps given
            // coordinates into panel coordinates. For example, 1920x1080 on a 960x540 panel gives
            // 2.0, so (400,200) becomes (200,100). Convert.ToInt32 rounds to the nearest value,
            // with ties going to even.
            double multipleWidth = size.Width * 1.0 / Width;
            double multipleHeight = size.Height * 1.0 / Height;

            LeftTopPoint = new Point(Convert.ToInt32(leftTopPoint.X / multipleWidth), Convert.ToInt32(leftTopPoint.Y / multipleHeight));
            RightTopPoint = new Point(Convert.ToInt32(rightTopPoint.X / multipleWidth), Convert.ToInt32(rightTopPoint.Y / multipleHeight));
            RightBottomPoint = new Point(Convert.ToInt32(rightBottomPoint.X / multipleWidth), Convert.ToInt32(rightBottomPoint.Y / multipleHeight));
            LeftBottomPoint = new Point(Convert.ToInt32(leftBottomPoint.X / multipleWidth), Convert.ToInt32(leftBottomPoint.Y / multipleHeight));

            // Width is taken from the top edge and height from the right edge. A non-empty range
            // lets the next paint show the polygon.
            DrawRange = new Rectangle(LeftTopPoint, new Size(RightTopPoint.X - LeftTopPoint.X, RightBottomPoint.Y - RightTopPoint.Y));
        }

        public Point[] GetRectangle(Size size)
        {
            // This reverses SetRectangle by multiplying with the same ratio. At 2.0, (200,100)
            // maps back to (400,200), and the points come back in SetRectangle's parameter order.
            double multipleWidth = size.Width * 1.0 / Width;
            double multipleHeight = size.Height * 1.0 / Height;

            var leftTopPoint = new Point(Convert.ToInt32(LeftTopPoint.X * multipleWidth), Convert.ToInt32(LeftTopPoint.Y * multipleHeight));
            var rightTopPoint = new Point(Convert.ToInt32(RightTopPoint.X * multipleWidth), Convert.ToInt32(RightTopPoint.Y * multipleHeight));
            var rightBottomPoint = new Point(Convert.ToInt32(RightBottomPoint.X * multipleWidth), Convert.ToInt32(RightBottomPoint.Y * multipleHeight));
            var leftBottomPoint = new Point(Convert.ToInt32(LeftBottomPoint.X * multipleWidth), Convert.ToInt32(LeftBottomPoint.Y * multipleHeight));

            return new[] { leftTopPoint, rightTopPoint, rightBottomPoint, leftBottomPoint };
        }
    }
}
