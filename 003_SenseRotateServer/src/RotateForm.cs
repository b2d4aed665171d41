/*
 * A form for building and testing a rotation shape model per LED type. A picked bitmap is turned
 * into gray bytes, passed to InitData and stored through RotateServer as the model image. On that
 * image the user draws a rectangle; its Canny edges, filtered by length, become a HALCON shape
 * model, which is saved only if a search with the grid's match parameters finds it again in the
 * same image. Match parameters live in matchParams.xml under SPath/ledType, are shown in the
 * property grid and are rewritten on every edit. LedType selects the folder for every file
 * operation.
 */
using HalconDotNet;
using Sunny.UI;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Sense.RotateServer
{
    public class RotateForm : UIForm
    {
        /// <summary>
        /// Server object that reads, writes and checks the model image and the shape model for a
        /// LED type, and computes angles.
        /// </summary>
        private RotateServer rs;
        public static string SPath = @"D:\workspace\client\inference\config";
        /// <summary>
        /// ModelImg is the image the model is cut from; TempImg is the last image built by
        /// InitData, which bnSaveFile can promote to ModelImg.
        /// </summary>
        private HImage ModelImg;
        private HImage TempImg;
        private FormSuperRender Hwin;
        private int LedType = 0;
        /// <summary>
        /// Index into FineMatchs; it stays 0, and the constructor adds one entry so that index 0 is
        /// valid.
        /// </summary>
        private int currChannelID = 0;
        private MatchInfo? currMatchInfo = null;
        public List<MatchInfo> FineMatchs { get; set; } = new List<MatchInfo>();
        public RotateForm()
        {
            InitializeComponent();
            rs = new RotateServer();
            this.Hwin = new FormSuperRender();
            Hwin.Dock = DockStyle.Fill;
            tableLayoutMain.Controls.Add(this.Hwin);
            tableLayoutMain.SetCellPosition(Hwin, new TableLayoutPanelCellPosition(0, 0));

            this.DoubleBuffered = true;

            // Stays off until a model image exists, either read from disk in the ledType
            // constructor or created by InitData.
            bnSaveModel.Enabled = false;//默认不能保存

            FineMatchs.Add(new MatchInfo());
        }

        public RotateForm(int ledType) : this()
        {
            currMatchInfo = new MatchInfo();
            LedType = ledType;
            // Only an existing stored model image is loaded; otherwise ModelImg stays unset until
            // InitData or bnSaveFile supplies one.
            if (rs.IsModelImageExist(ledType))
            {
                ModelImg = rs.ReadModelImg(ledType);
                bnSaveModel.Enabled = true;
            }
            Hwin.SetHImage(ModelImg);
            string path = Path.Combine(SPath, ledType.ToString(), "matchParams.xml");
            string dir = Path.Combine(SPath, ledType.ToString());
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // A default MatchInfo is written only when no parameter file exists, so edits saved
            // earlier are kept.
            if (!System.IO.File.Exists(path))
            {
                APSerializer.XmlSerialize(currMatchInfo, path); //默认参数xml文件保存。
            }
            // The grid edits the values read back from the file, not currMatchInfo, so the screen
            // always shows what is stored on disk, and the model check uses them.
            FineMatchs[currChannelID] = APSerializer.XmlDeserialize<MatchInfo>(path);
            this.proGrid2.SelectedObject = FineMatchs[currChannelID];
        }
        /// <summary>
        /// 根据传来的图像数据转为Halcon图像
        /// </summary>
        /// <param name="ledType"></param>
        /// <param name="imgData">图像数据</param>
        /// <param name="width">图像宽</param>
        /// <param name="height">图像高</param>
        /// <returns></returns>
        public bool InitData(int ledType, byte[] imgData, int width, int height)
        {
            bool res = false;
            try
            {
                LedType = ledType;
                // The array is pinned so its address stays fixed while GenImage1 reads
                // width*height single bytes from it; the handle is freed in the finally block even
                // if creation throws.
                GCHandle handle0 = GCHandle.Alloc(imgData, GCHandleType.Pinned);
                IntPtr ptr = handle0.AddrOfPinnedObject();
                TempImg = new HImage();
                try
                {
                    TempImg.GenImage1("byte", width, height, ptr);
                }
                finally
                {
                    handle0.Free();
                }
                // The image is written to disk before it becomes ModelImg and is shown, so an
                // exception in saving leaves the previous model image on screen.
                rs.SaveModelImg(ledType, TempImg);//保存文件
                ModelImg = TempImg;
                Hwin.SetHImage(ModelImg);
                res = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("RotateForm InitData Error:" + ex.ToString());
            }
            // Success enables model creation; failure keeps whatever state the button had, so an
            // earlier loaded model image stays usable.
            bnSaveModel.Enabled = res || bnSaveModel.Enabled;//如果创建失败 恢复创建模板按钮状态
            return res;
        }
        /// <summary>
        /// 制作模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnSaveModel_Click(object sender, EventArgs e)
        {
            bnSaveModel.Enabled = false;
            // Pan and zoom are turned off so mouse input goes to the rectangle drawing; the
            // finally block restores them and the button, even after the early return below.
            try
            {
                //保存模板
                Hwin.CanMove = false;
                Hwin.CanWheel = false;
                // Declining the overwrite prompt returns from inside try, so the finally block
                // still re-enables the controls.
                if (rs.IsModleExist(LedType))
                {
                    //模板存在 取消保存
                    if (!AppUtil.ShowAskBox("模板文件已存在，是否要覆盖？覆盖后区域需要重新制作"))
                        return;
                }
                HShapeModel hShapeModel = new HShapeModel();
                // DrawRectangle1 returns the upper left and the lower right corner.
                Hwin.HWin.HalconWindow.DrawRectangle1(out double Row, out double Column,
                    out double Row2, out double Column2);
                HRegion rect = new HRegion();
                rect.GenEmptyRegion();
                rect.GenRectangle1(Row, Column, Row2, Column2);
                // Restricting the domain to the drawn rectangle makes EdgesSubPix look only inside
                // it; txtLow and txtHigh are the hysteresis thresholds and txtAlpha the smoothing.
                HImage img = ModelImg.ReduceDomain(rect);
                HXLDCont edges = img.EdgesSubPix("canny",
                    txtAlpha.DoubleValue,
                        txtLow.Value,
                        txtHigh.Value
                        );
                // Contours shorter than MinLength pixels are dropped; 999999 acts as an open upper
                // bound.
                edges = edges.SelectShapeXld("contlength", "and", MinLength.Value, 999999);
                if (edges.CountObj() > 0)
                {
                    Hwin.DispObj(edges);
                }
                // The model covers the full 0 to 360 degree range in radians, with automatic
                // pyramid levels and angle step, matching polarity and a minimum contrast of 5.
                hShapeModel.CreateShapeModelXld(edges, "auto", new HTuple(0).TupleRad(), new HTuple(360).TupleRad(), "auto", "auto", "use_polarity", 5);
                // The new model is checked against its own source image with the grid's
                // parameters; minScore is a percentage, so 70 becomes 0.7, and at most one match
                // is asked for.
                ModelImg.FindShapeModel(hShapeModel, new HTuple(FineMatchs[currChannelID].angleStart).TupleRad(),
                            new HTuple(FineMatchs[currChannelID].angleEnd).TupleRad(),
                            FineMatchs[currChannelID].minScore / 100.0, 1, FineMatchs[currChannelID].overLap,
                            "least_squares_very_high", FineMatchs[currChannelID].numLevels,
                            FineMatchs[currChannelID].greediness, out HTuple Row1, out HTuple Column1, out HTuple Angle, out HTuple Score);

                // Only a model that was found again is saved; an empty result shows an error and
                // nothing is written.
                if (Row1.TupleLength() > 0)
                {
                    if (rs.SaveModel(LedType, hShapeModel))
                    {
                        AppUtil.ShowInfoTip("保存模板成功！");
                    }
                    else
                    {
                        AppUtil.ShowErrorTip("保存模板失败！");
                    }
                }
                else
                {
                    AppUtil.ShowErrorBox("创建的模板未查找到！");
                }
            }
            catch (Exception ex) { AppUtil.ShowErrorBox(ex.ToString()); }
            finally
            {
                bnSaveModel.Enabled = true; //恢复保存按钮
                Hwin.CanMove = true;
                Hwin.CanWheel = true;
            }

        }

        /// <summary>
        /// 保存使用当前显示图片作为模板区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnSaveFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The temporary image is displayed before the question so the user sees exactly
                // what would become the model image.
                Hwin.SetHImage(TempImg);
                if (AppUtil.ShowAskBox("是否保存当前显示的图片作为模板图片？"))
                {
                    ModelImg = TempImg;
                    rs.SaveModelImg(LedType, ModelImg);
                    Hwin.SetHImage(ModelImg);
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.ToString()); }
        }
        /// <summary>
        /// 选择图片测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog pOpenDialog = new OpenFileDialog();
            pOpenDialog.Multiselect = true;
            pOpenDialog.Title = "请选择文件";
            pOpenDialog.Filter = @"*.jpg|";

            if (pOpenDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    HImage tempImg = new HImage();
                    tempImg.ReadImage(pOpenDialog.FileName);
                    // CalAngle returns the match score and the found row, column and angle for
                    // this LED type.
                    double score = rs.CalAngle(LedType, tempImg, out HTuple Row, out HTuple Column, out HTuple Angle);

                    //坐标计算和旋转演示
                    HShapeModel templateModel = new HShapeModel();
                    templateModel.ReadShapeModel(Path.Combine(RotateServer.SPath, LedType.ToString(), "rotate_model.shm"));
                    // Contours come from pyramid level 1 and are relative to the model origin, so
                    // the rigid transform from (0,0,0) to the found pose lays them over the match
                    // in the test image.
                    HXLDCont contour = templateModel.GetShapeModelContours(1);
                    HHomMat2D trans = new HHomMat2D();

                    trans.VectorAngleToRigid(0, 0, 0, Row[0], Column[0], Angle[0]);
                    HXLDCont rotContour = contour.AffineTransContourXld(trans);
                    Hwin.SetHImage(tempImg);
                    Hwin.DispObj(rotContour);
                    AppUtil.ShowInfoBox(score.ToString());
                }
                catch (Exception ext)
                {
                    AppUtil.ShowErrorBox(ext.Message);
                }
            }
        }

        private void SelectPictureBt_Click(object sender, EventArgs e)
        {
            OpenFileDialog pOpenDialog = new OpenFileDialog();
            pOpenDialog.Multiselect = false;
            pOpenDialog.Title = "图片文件";
            pOpenDialog.Filter = "Image Files(*.BMP;*.JPG;*.JPEG)|*.BMP;*.JPG;*.JPEG|All files (*.*)|*.*";
            if (pOpenDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (Bitmap bitmap = (Bitmap)Image.FromFile(pOpenDialog.FileName))
                    {
                        //通过 LockBits 得到图片的地址指针
                        Rectangle bounds = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                        var bitmapdata = bitmap.LockBits(bounds, System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        var ptr = bitmapdata.Scan0;//获取图片地址
                        // Locked as 24-bit BGR whatever the file's format; Stride can be negative for
                        // bottom-up bitmaps, hence Math.Abs. The rows, padding included, are copied
                        // and turned into width*height gray bytes, the form InitData reads.
                        int bytes = Math.Abs(bitmapdata.Stride) * bitmap.Height;
                        byte[] bgrValues = new byte[bytes];
                        // Copies every locked row, padding included, into a managed buffer before
                        // the bits are unlocked.
                        System.Runtime.InteropServices.Marshal.Copy(ptr, bgrValues, 0, bytes);//转换为byte数组 
                        bitmap.UnlockBits(bitmapdata); //解锁
                        byte[] grayValues = new byte[bitmap.Width * bitmap.Height];
                        // p points at the blue byte of pixel i: row i / Width times Stride plus
                        // column i % Width times 3. With Width 4 and Stride 12, i = 5 is row 1,
                        // column 1, so p = 12 + 3 = 15; bytes p, p+1, p+2 are blue, green, red,
                        // weighted 0.114, 0.587, 0.299.
                        for (int i = 0, p = 0; i < grayValues.Length; i++, p = i / bitmap.Width * Math.Abs(bitmapdata.Stride) + i % bitmap.Width * 3)
                            grayValues[i] = (byte)Math.Round(0.114 * bgrValues[p] + 0.587 * bgrValues[p + 1] + 0.299 * bgrValues[p + 2]);

                        // The gray buffer has no row padding, matching the width*height byte
                        // layout GenImage1 expects in InitData.
                        InitData(LedType, grayValues, bitmap.Width, bitmap.Height);
                        bitmap.Dispose();
                    }
                }
                catch (Exception ext)
                {
                    AppUtil.ShowErrorBox(ext.Message + ":" + "资源文件读取错误");
                }
            }
        }

        /// <summary>
        /// 参数修改保存
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void proGrid2_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // The grid has already changed the object in place; storing it in currMatchInfo too
            // makes saveMatchParams serialize the edited values.
            FineMatchs[currChannelID] = (MatchInfo)this.proGrid2.SelectedObject;
            currMatchInfo = FineMatchs[currChannelID];
            // Every single property change is written to disk at once, with no separate save step.
            saveMatchParams();
            AppUtil.ShowSuccessTip("参数保存成功！");
        }
        /// <summary>
        /// 保存参数
        /// </summary>
        public void saveMatchParams()
        {
            // The file goes to the same SPath/LedType/matchParams.xml that the ledType constructor
            // reads.
            string path = Path.Combine(SPath, LedType.ToString(), "matchParams.xml");

            if (!Directory.Exists(SPath))
            {
                Directory.CreateDirectory(SPath);
            }
            APSerializer.XmlSerialize(currMatchInfo, path);
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成代码

        private TableLayoutPanel tableLayoutMain;
        private UIPanel pnUp;
        private UIButton bnSaveModel;
        private UIButton bnSaveFile;
        private UIButton bnFile;
        private UIButton SelectPictureBt;
        private Panel panel1;
        private PropertyGrid proGrid2;
        private UITextBox txtAlpha;
        private UIIntegerUpDown MinLength;
        private UIIntegerUpDown txtHigh;
        private UIIntegerUpDown txtLow;
        private UILabel lblThreDown;
        private UILabel uiLabel1;
        private UILabel uiLabel2;
        private UILabel lblThreUp;

        private IContainer components = null;

        private void InitializeComponent()
        {
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnUp = new Sunny.UI.UIPanel();
            this.txtAlpha = new Sunny.UI.UITextBox();
            this.MinLength = new Sunny.UI.UIIntegerUpDown();
            this.txtHigh = new Sunny.UI.UIIntegerUpDown();
            this.txtLow = new Sunny.UI.UIIntegerUpDown();
            this.lblThreDown = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.lblThreUp = new Sunny.UI.UILabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.proGrid2 = new System.Windows.Forms.PropertyGrid();
            this.SelectPictureBt = new Sunny.UI.UIButton();
            this.bnFile = new Sunny.UI.UIButton();
            this.bnSaveFile = new Sunny.UI.UIButton();
            this.bnSaveModel = new Sunny.UI.UIButton();
            this.tableLayoutMain.SuspendLayout();
            this.pnUp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.ColumnCount = 2;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.5927F));
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.4073F));
            this.tableLayoutMain.Controls.Add(this.pnUp, 1, 0);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 35);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 1;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMain.Size = new System.Drawing.Size(1397, 789);
            this.tableLayoutMain.TabIndex = 0;
            // 
            // pnUp
            // 
            this.pnUp.Controls.Add(this.txtAlpha);
            this.pnUp.Controls.Add(this.MinLength);
            this.pnUp.Controls.Add(this.txtHigh);
            this.pnUp.Controls.Add(this.txtLow);
            this.pnUp.Controls.Add(this.lblThreDown);
            this.pnUp.Controls.Add(this.uiLabel1);
            this.pnUp.Controls.Add(this.uiLabel2);
            this.pnUp.Controls.Add(this.lblThreUp);
            this.pnUp.Controls.Add(this.panel1);
            this.pnUp.Controls.Add(this.SelectPictureBt);
            this.pnUp.Controls.Add(this.bnFile);
            this.pnUp.Controls.Add(this.bnSaveFile);
            this.pnUp.Controls.Add(this.bnSaveModel);
            this.pnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnUp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnUp.Location = new System.Drawing.Point(1071, 1);
            this.pnUp.Margin = new System.Windows.Forms.Padding(1);
            this.pnUp.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnUp.Name = "pnUp";
            this.pnUp.Size = new System.Drawing.Size(325, 787);
            this.pnUp.TabIndex = 2;
            this.pnUp.Text = null;
            this.pnUp.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAlpha
            // 
            this.txtAlpha.ButtonSymbol = 61761;
            this.txtAlpha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAlpha.DoubleValue = 1D;
            this.txtAlpha.FillColor = System.Drawing.Color.White;
            this.txtAlpha.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAlpha.IntValue = 1;
            this.txtAlpha.Location = new System.Drawing.Point(154, 247);
            this.txtAlpha.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAlpha.Maximum = 100D;
            this.txtAlpha.Minimum = 0.1D;
            this.txtAlpha.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAlpha.Name = "txtAlpha";
            this.txtAlpha.Padding = new System.Windows.Forms.Padding(5);
            this.txtAlpha.Size = new System.Drawing.Size(100, 29);
            this.txtAlpha.TabIndex = 95;
            this.txtAlpha.Text = "1";
            this.txtAlpha.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAlpha.Type = Sunny.UI.UITextBox.UIEditType.Double;
            // 
            // MinLength
            // 
            this.MinLength.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MinLength.Location = new System.Drawing.Point(154, 295);
            this.MinLength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinLength.Maximum = 255;
            this.MinLength.Minimum = 1;
            this.MinLength.MinimumSize = new System.Drawing.Size(100, 0);
            this.MinLength.Name = "MinLength";
            this.MinLength.Size = new System.Drawing.Size(100, 27);
            this.MinLength.TabIndex = 45;
            this.MinLength.Text = "uiIntegerUpDown2";
            this.MinLength.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.MinLength.Value = 10;
            // 
            // txtHigh
            // 
            this.txtHigh.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtHigh.Location = new System.Drawing.Point(154, 210);
            this.txtHigh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtHigh.Maximum = 255;
            this.txtHigh.Minimum = 1;
            this.txtHigh.MinimumSize = new System.Drawing.Size(100, 0);
            this.txtHigh.Name = "txtHigh";
            this.txtHigh.Size = new System.Drawing.Size(100, 27);
            this.txtHigh.TabIndex = 45;
            this.txtHigh.Text = "uiIntegerUpDown2";
            this.txtHigh.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtHigh.Value = 40;
            // 
            // txtLow
            // 
            this.txtLow.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtLow.Location = new System.Drawing.Point(154, 169);
            this.txtLow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLow.Maximum = 255;
            this.txtLow.Minimum = 1;
            this.txtLow.MinimumSize = new System.Drawing.Size(100, 0);
            this.txtLow.Name = "txtLow";
            this.txtLow.Size = new System.Drawing.Size(100, 27);
            this.txtLow.TabIndex = 43;
            this.txtLow.Text = "uiIntegerUpDown1";
            this.txtLow.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtLow.Value = 20;
            // 
            // lblThreDown
            // 
            this.lblThreDown.AutoSize = true;
            this.lblThreDown.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblThreDown.Location = new System.Drawing.Point(57, 175);
            this.lblThreDown.Name = "lblThreDown";
            this.lblThreDown.Size = new System.Drawing.Size(90, 21);
            this.lblThreDown.TabIndex = 42;
            this.lblThreDown.Text = "滞后下限：";
            this.lblThreDown.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel1.Location = new System.Drawing.Point(44, 254);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(90, 21);
            this.uiLabel1.TabIndex = 44;
            this.uiLabel1.Text = "平滑Alpha:";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel2.Location = new System.Drawing.Point(57, 301);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(90, 21);
            this.uiLabel2.TabIndex = 44;
            this.uiLabel2.Text = "最小长度：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblThreUp
            // 
            this.lblThreUp.AutoSize = true;
            this.lblThreUp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblThreUp.Location = new System.Drawing.Point(57, 213);
            this.lblThreUp.Name = "lblThreUp";
            this.lblThreUp.Size = new System.Drawing.Size(90, 21);
            this.lblThreUp.TabIndex = 44;
            this.lblThreUp.Text = "滞后上限：";
            this.lblThreUp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.proGrid2);
            this.panel1.Location = new System.Drawing.Point(3, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 354);
            this.panel1.TabIndex = 9;
            // 
            // proGrid2
            // 
            this.proGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proGrid2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.proGrid2.HelpBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.proGrid2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.proGrid2.Location = new System.Drawing.Point(0, 0);
            this.proGrid2.Margin = new System.Windows.Forms.Padding(1);
            this.proGrid2.Name = "proGrid2";
            this.proGrid2.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.proGrid2.Size = new System.Drawing.Size(319, 354);
            this.proGrid2.TabIndex = 42;
            this.proGrid2.ToolbarVisible = false;
            this.proGrid2.ViewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.proGrid2.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.proGrid2_PropertyValueChanged);
            // 
            // SelectPictureBt
            // 
            this.SelectPictureBt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SelectPictureBt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SelectPictureBt.Location = new System.Drawing.Point(28, 28);
            this.SelectPictureBt.MinimumSize = new System.Drawing.Size(1, 1);
            this.SelectPictureBt.Name = "SelectPictureBt";
            this.SelectPictureBt.ShowFocusLine = true;
            this.SelectPictureBt.Size = new System.Drawing.Size(106, 35);
            this.SelectPictureBt.TabIndex = 7;
            this.SelectPictureBt.Text = "选取图片模板";
            this.SelectPictureBt.Click += new System.EventHandler(this.SelectPictureBt_Click);
            // 
            // bnFile
            // 
            this.bnFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bnFile.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.bnFile.Location = new System.Drawing.Point(180, 89);
            this.bnFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.bnFile.Name = "bnFile";
            this.bnFile.ShowFocusLine = true;
            this.bnFile.Size = new System.Drawing.Size(106, 35);
            this.bnFile.TabIndex = 6;
            this.bnFile.Text = "选择图片测试";
            this.bnFile.Click += new System.EventHandler(this.bnFile_Click);
            // 
            // bnSaveFile
            // 
            this.bnSaveFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bnSaveFile.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.bnSaveFile.ForeSelectedColor = System.Drawing.Color.Empty;
            this.bnSaveFile.Location = new System.Drawing.Point(180, 28);
            this.bnSaveFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.bnSaveFile.Name = "bnSaveFile";
            this.bnSaveFile.RectSelectedColor = System.Drawing.Color.Empty;
            this.bnSaveFile.ShowFocusLine = true;
            this.bnSaveFile.Size = new System.Drawing.Size(106, 37);
            this.bnSaveFile.StyleCustomMode = true;
            this.bnSaveFile.TabIndex = 5;
            this.bnSaveFile.Text = "保存模板图片";
            this.bnSaveFile.Click += new System.EventHandler(this.bnSaveFile_Click);
            // 
            // bnSaveModel
            // 
            this.bnSaveModel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bnSaveModel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.bnSaveModel.ForeSelectedColor = System.Drawing.Color.Empty;
            this.bnSaveModel.Location = new System.Drawing.Point(28, 89);
            this.bnSaveModel.MinimumSize = new System.Drawing.Size(1, 1);
            this.bnSaveModel.Name = "bnSaveModel";
            this.bnSaveModel.RectSelectedColor = System.Drawing.Color.Empty;
            this.bnSaveModel.ShowFocusLine = true;
            this.bnSaveModel.Size = new System.Drawing.Size(106, 37);
            this.bnSaveModel.StyleCustomMode = true;
            this.bnSaveModel.TabIndex = 4;
            this.bnSaveModel.Text = " 选取模板区域";
            this.bnSaveModel.Click += new System.EventHandler(this.bnSaveModel_Click);
            // 
            // RotateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1397, 824);
            this.Controls.Add(this.tableLayoutMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RotateForm";
            this.Text = "外载台旋转";
            this.tableLayoutMain.ResumeLayout(false);
            this.pnUp.ResumeLayout(false);
            this.pnUp.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
