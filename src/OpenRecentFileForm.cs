/*
 * Draws up to nine recent stamps in a 3×3 grid and lets the user hover, click, press digits 1–9,
 * drag to reorder, add, remove, drop files or lock the list. Rendering has two layers.
 * RefreshStamps repaints bmpCell with the grid, stamp images and names only when the list changes.
 * ReDraw copies bmpCell into bmp, the PictureBox image, then adds highlights and the
 * half-transparent dragged stamp on every cursor change. Edits go straight to Settings, and a
 * snapshot taken on Load and Apply is written back on close unless DialogResult is OK, with
 * SelectedIndex holding the chosen cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ClickStamper
{
    public partial class OpenRecentFileForm : Form
    {
        public int SelectedIndex
        {
            get
            {
                return selectedIndex;
            }
            set
            {
                selectedIndex = value;
            }
        }

        /// <summary>
        /// hasInitialized is set only after InitializeComponent, so Resize events raised while the
        /// designer code sizes the form return before the bitmaps exist. Each cell is a third of
        /// the box; with the designer's 584×510 box a cell is about 194.7×170.
        /// </summary>
        public OpenRecentFileForm()
        {
            InitializeComponent();

            hasInitialized = true;

            //PictureBoxの大きさでBitmapを作成
            bmp = new Bitmap(pictureBoxRecentFiles.Width, pictureBoxRecentFiles.Height);
            bmpCell = new Bitmap(pictureBoxRecentFiles.Width, pictureBoxRecentFiles.Height);
            bmpMoving = new Bitmap(pictureBoxRecentFiles.Width, pictureBoxRecentFiles.Height);

            //セルの大きさ
            cellHeight = (float)bmp.Height / 3;
            cellWidth = (float)bmp.Width / 3;

            //PictureBoxにBitmapを表示
            pictureBoxRecentFiles.Image = bmp;
        }

        /// <summary>
        /// Height of the strip at the bottom of each cell reserved for the stamp's name.
        /// </summary>
        private const float NAME_HEIGHT = 25;
        /// <summary>
        /// 垂直方向の名前間隔
        /// </summary>
        private const float NAME_MARGIN_VERTICAL = 5;
        /// <summary>
        /// 水平方向の名前間隔
        /// </summary>
        private const float NAME_MARGIN_HORIZONTAL = 10;
        /// <summary>
        /// Gap between a cell's top-left corner and its stamp image; CreateBmpMovingStamp also
        /// subtracts it from the image height, so the image ends exactly where the name strip
        /// begins.
        /// </summary>
        private const float STAMP_MARGIN = 10;
        /// <summary>
        /// Pixels the cursor may move in each axis between press and release and still count as a
        /// click.
        /// </summary>
        private const float TOLERANCE_INTERVAL = 5;

        /// <summary>
        /// Snapshot of the list and lock state, taken on Load and Apply and restored on close
        /// unless the result is OK.
        /// </summary>
        bool initialRecentFileIsLocked = false;
        string[] initialRecentFiles = new string[Settings.MAX_RECENT_FILE];
        /// <summary>
        /// bmp is the displayed image, bmpCell the cached grid with stamps and names, bmpMoving an
        /// overlay holding the dragged stamp, and bmpMovingStamp the image of the stamp under the
        /// last press.
        /// </summary>
        Bitmap bmp;
        Bitmap bmpCell;
        Bitmap bmpMoving;
        Bitmap bmpMovingStamp;
        float cellWidth, cellHeight;
        /// <summary>
        /// selectedIndex follows the hovered cell and is also the drop target; mouseDownIndex and
        /// mouseDownX/Y record the cell and point of the last press.
        /// </summary>
        int selectedIndex = 0;
        int mouseDownIndex = 0;
        int mouseDownX = 0;
        int mouseDownY = 0;
        bool hasInitialized = false;

        private void OpenRecentFileForm_Load(object sender, EventArgs e)
        {
            //前回サイズと位置
            Location = Settings.Instance.OpenRecentFileFormLocation;
            Size = Settings.Instance.OpenRecentFileFormSize;

            // Falls back to the top-left corner when ScreenUtility.VisibleOnScreen reports the
            // saved location as not visible.
            if (!ScreenUtility.VisibleOnScreen(Location))
            {
                Location = new Point(0, 0);
            }

            Settings.Instance.RecentFiles.CopyTo(initialRecentFiles, 0);
            initialRecentFileIsLocked = Settings.Instance.RecentFileIsLocked;

            checkBoxRecentFileIsLocked.Checked = initialRecentFileIsLocked;

            RefreshStamps();
            ReDraw();
        }

        private void OpenRecentFileForm_Resize(object sender, EventArgs e)
        {
            if (hasInitialized)
            {
                // A minimized form gives the box zero size, and a Bitmap cannot be zero-sized, so
                // resizing is skipped until the box has area again.
                if (pictureBoxRecentFiles.Width > 0 && pictureBoxRecentFiles.Height > 0)
                {
                    //PictureBoxの大きさでBitmapを作成
                    bmp.Dispose();
                    bmpCell.Dispose();
                    bmpMoving.Dispose();
                    bmp = new Bitmap(pictureBoxRecentFiles.Width, pictureBoxRecentFiles.Height);
                    bmpCell = new Bitmap(pictureBoxRecentFiles.Width, pictureBoxRecentFiles.Height);
                    bmpMoving = new Bitmap(pictureBoxRecentFiles.Width, pictureBoxRecentFiles.Height);

                    //セルの大きさ
                    cellHeight = (float)bmp.Height / 3;
                    cellWidth = (float)bmp.Width / 3;

                    //PictureBoxにBitmapを表示
                    pictureBoxRecentFiles.Image = bmp;

                    // Stamps are scaled to the cell size, so the cached layer must be rebuilt
                    // before ReDraw copies it.
                    RefreshStamps();
                    ReDraw();
                }
            }
        }

        /// <summary>
        /// スタンプまたはカーソル位置を変更した際は再描画
        /// </summary>
        private void ReDraw()
        {
            DrawMainCell();

            // Index n maps to column n % 3 and row 2 - n / 3, so 0–2 fill the bottom row and 6–8
            // the top, like a numeric keypad; index 4 is the centre. The press cell is shaded gray
            // only while the left button is held and the cursor is over another cell.
            for (int n = 0; n < Settings.Instance.RecentFiles.Length; n++)
            {
                if (n == selectedIndex)
                {
                    using SolidBrush brush = new SolidBrush(SystemColors.Highlight);
                    DrawMainHighlight(n % 3, 2 - (n / 3), brush);
                }
                else if (n == mouseDownIndex
                    && (Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
                {
                    using SolidBrush brush = new SolidBrush(Color.LightGray);
                    DrawMainHighlight(n % 3, 2 - (n / 3), brush);
                }
            }

            // Drawn last so the dragged stamp sits above the highlights.
            DrawMainMoving();
            pictureBoxRecentFiles.Refresh();
        }

        /// <summary>
        /// リストを更新したときはスタンプ描画
        /// </summary>
        private void RefreshStamps()
        {
            // Clearing and redrawing the grid first matters because stamps and names are painted
            // over whatever bmpCell already holds.
            ClearBitmap();

            DrawRule();

            for (int n = 0; n < Settings.Instance.RecentFiles.Length; n++)
            {
                if (Settings.Instance.RecentFiles[n] != null)
                {
                    Stamp stamp;
                    // A path whose stamp cannot be loaded, or whose extension is neither .csdate
                    // nor .csgen, still gets its number and file name, just no image.
                    if (SetStamp(n, out stamp))
                    {
                        DrawStamp(stamp, n % 3, 2 - (n / 3));
                    }
                    // The label starts with n + 1, the digit key that selects the cell; index 0
                    // holding Invoice.csgen reads "1 Invoice".
                    DrawName(string.Format("{0} {1}", n + 1, Path.GetFileNameWithoutExtension(Settings.Instance.RecentFiles[n])), n % 3, 2 - (n / 3), Brushes.Black);
                }
            }
        }

        /// <summary>
        /// 変換
        /// </summary>
        private bool SetStamp(int recentFileIndex, out Stamp stamp)
        {
            // Returns false with stamp null for an empty slot, when Cache.GetOrCreateCacheFileName
            // yields null, or for an extension other than exactly .csdate or .csgen, since the
            // string switch is case-sensitive. The type is chosen from the listed path's
            // extension, but the stamp is loaded from the cache file name.
            stamp = null;

            if (Settings.Instance.RecentFiles[recentFileIndex] == null)
            {
                return false;
            }

            var fileName = Cache.GetOrCreateCacheFileName(Settings.Instance.RecentFiles[recentFileIndex]);

            if (fileName != null)
            {
                switch (Path.GetExtension(Settings.Instance.RecentFiles[recentFileIndex]))
                {
                    case ".csdate":
                        stamp = DateStamp.Load(fileName);
                        //日付スタンプは本日の日付
                        DateStamp dateStamp = (DateStamp)stamp;
                        // A stamp flagged IsToday has its middle text replaced with today's date,
                        // in its own locale and style, each time it is loaded.
                        if (dateStamp.IsToday)
                        {
                            dateStamp.MiddleText = DateStamp.GetTodayText(dateStamp.Locale, dateStamp.DateStyle);
                        }
                        break;
                    case ".csgen":
                        stamp = GeneralStamp.Load(fileName);
                        break;
                    default:
                        return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// CellのBitmapを消去
        /// </summary>
        private void ClearBitmap()
        {
            using (Graphics g = Graphics.FromImage(bmpCell))
            {
                g.Clear(Color.White);
            }
        }

        private void ClearBitmapMoving()
        {
            using (Graphics g = Graphics.FromImage(bmpMoving))
            {
                g.Clear(Color.White);
            }
        }

        /// <summary>
        /// Cellに3x3のグリッド線を描く
        /// </summary>
        private void DrawRule()
        {
            // Two vertical and two horizontal lines at one and two thirds of the bitmap split it
            // into the 3×3 cells.
            using Pen pen = new Pen(Color.LightGray, 1);

            using (Graphics g = Graphics.FromImage(bmpCell))
            {
                g.DrawLine(pen, cellWidth, 0, cellWidth, bmp.Height);
                g.DrawLine(pen, 2 * cellWidth, 0, 2 * cellWidth, bmp.Height);
                g.DrawLine(pen, 0, cellHeight, bmp.Width, cellHeight);
                g.DrawLine(pen, 0, 2 * cellHeight, bmp.Width, 2 * cellHeight);
            }
        }

        /// <summary>
        /// 名前を書く
        /// </summary>
        private void DrawName(string name, int offsetX, int offsetY, Brush brush)
        {
            using (Graphics g = Graphics.FromImage(bmpCell))
            {
                // Measuring at 1 pt gives the text's shape; characters are added while height ×
                // maxWidth stays above width × maxHeight, that is, while the text is narrower than
                // the box's aspect ratio. With a 194.7-wide cell the box is 174.7×15, so the name
                // may grow until it is about 11.6 times as wide as it is tall; the first character
                // that breaks this ends the loop and "..." is appended.
                var fontSizeF = 1f;
                var font = new Font("MS UI Gothic", fontSizeF, FontStyle.Regular);
                var maxWidth = cellWidth - NAME_MARGIN_HORIZONTAL * 2;
                var maxHeight = NAME_HEIGHT - NAME_MARGIN_VERTICAL * 2;
                var maxName = "";
                SizeF sizeF;

                //枠の縦横比に収まるまで名前を詰める
                for (int i = 0; i < name.Length; i++)
                {
                    var str = maxName + name.Substring(i, 1);
                    var sz = g.MeasureString(str, font);
                    if (sz.Height * maxWidth > sz.Width * maxHeight)
                    {
                        maxName = str;
                    }
                    else
                    {
                        maxName += "...";
                        break;
                    }
                }

                //枠の高さに合わせて拡大縮小
                fontSizeF *= maxHeight / g.MeasureString(maxName, font).Height;
                font.Dispose();
                font = new Font("MS UI Gothic", fontSizeF, FontStyle.Regular);
                sizeF = g.MeasureString(maxName, font);

                // Centred horizontally in its column and placed NAME_MARGIN_VERTICAL below the top
                // of the 25-unit strip at the bottom of the cell.
                g.DrawString(maxName, font, brush, new PointF((cellWidth - sizeF.Width) / 2 + cellWidth * offsetX, cellHeight * (offsetY + 1) - NAME_HEIGHT + NAME_MARGIN_VERTICAL));
                font.Dispose();
            }
        }

        /// <summary>
        /// Cellにスタンプの画像を貼る
        /// </summary>
        private void DrawStamp(Stamp stamp, int offsetX, int offsetY)
        {
            // The image is built per call and disposed after copying, so bmpCell keeps only the
            // pixels.
            var bmpStamp = CreateBmpMovingStamp(stamp);
            using (Graphics g = Graphics.FromImage(bmpCell))
            {
                g.DrawImage(bmpStamp, STAMP_MARGIN + cellWidth * offsetX, STAMP_MARGIN + cellHeight * offsetY);
            }
            bmpStamp.Dispose();
        }

        /// <summary>
        /// ドラッグ中のスタンプの画像を表示
        /// </summary>
        private void DrawMovingStamp(float centerX, float centerY)
        {
            if (bmpMovingStamp == null)
            {
                return;
            }
            using (Graphics g = Graphics.FromImage(bmpMoving))
            {
                g.Clear(Color.White);
                // Offsets the image by half a cell so the cursor sits where a cell's centre would
                // be, matching how DrawStamp places it inside a cell; clearing first leaves only
                // one copy on the overlay.
                g.DrawImage(bmpMovingStamp, STAMP_MARGIN - cellWidth / 2 + centerX, STAMP_MARGIN - cellHeight / 2 + centerY);
            }
        }

        /// <summary>
        /// スタンプの画像作成 DrawStamp()で使用
        /// </summary>
        private Bitmap CreateBmpMovingStamp(Stamp stamp)
        {
            // The image area is the cell less 10 on each side horizontally and less the top margin
            // and name strip vertically; a 194.7×170 cell gives 174×135. The stamp is scaled by
            // its tighter side: for a 100×50 stamp, 50 × 174 = 8700 is not above 100 × 135 =
            // 13500, so magnification is 174 / 100 = 1.74 and it fills the width.
            var bmpStamp = new Bitmap((int)(cellWidth - NAME_MARGIN_HORIZONTAL * 2), (int)(cellHeight - NAME_HEIGHT - STAMP_MARGIN));
            double magnification;
            if (stamp.Size.Height * bmpStamp.Width > stamp.Size.Width * bmpStamp.Height)
            {
                magnification = (double)bmpStamp.Height / stamp.Size.Height;
            }
            else
            {
                magnification = (double)bmpStamp.Width / stamp.Size.Width;
            }
            stamp.Refresh();
            stamp.DrawBitmap(ref bmpStamp, magnification, Color.White);

            return bmpStamp;
        }

        /// <summary>
        /// 表示画面に張り付け
        /// </summary>
        private void DrawMainCell()
        {
            // Copying the cached layer resets bmp, wiping the previous highlights and dragged
            // image.
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(bmpCell, 0, 0);
            }
        }

        /// <summary>
        /// ドラッグ中のスタンプを描画
        /// PictureBoxRecentFilesのBitmapにbmpMovingStampを貼る前置き
        /// </summary>
        private void DrawMainMoving()
        {
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Matrix33 = 0.5 halves alpha, and white is made transparent first, so only the
                // dragged stamp shows, half see-through, and a cleared overlay adds nothing.
                var colorMatrix = new System.Drawing.Imaging.ColorMatrix { Matrix00 = 1, Matrix11 = 1, Matrix22 = 1, Matrix33 = 0.5F, Matrix44 = 1 };

                using var att = new System.Drawing.Imaging.ImageAttributes();
                att.SetColorMatrix(colorMatrix);

                bmpMoving.MakeTransparent(Color.White);
                g.DrawImage(bmpMoving, new Rectangle(0, 0, bmpMoving.Width, bmpMoving.Height), 0, 0, bmpMoving.Width, bmpMoving.Height, GraphicsUnit.Pixel, att);
            }
        }

        /// <summary>
        /// ハイライト表示
        /// </summary>
        private void DrawMainHighlight(int offsetX, int offsetY, SolidBrush brush)
        {
            // The 5-unit pen is inset by half its width so the border lies wholly inside the cell.
            float weight = 5;

            using (Graphics g = Graphics.FromImage(bmp))
            {
                using Pen pen = new Pen(brush) { Width = weight };
                g.DrawRectangle(pen, cellWidth * offsetX + weight / 2, cellHeight * offsetY + weight / 2, cellWidth - weight, cellHeight - weight);
            }
        }

        private string GetToolTipCaption(int index)
        {
            // Returns the full path for the hovered cell, or an empty string past the end of the
            // list.
            if (Settings.Instance.RecentFiles.Length > index)
            {
                return Settings.Instance.RecentFiles[index];
            }

            return "";
        }

        private void OpenRecentFileForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits 1–9 select indexes 0–8, matching the numbers drawn in the labels; KeyPreview
            // lets the form see the keys first, and other keys are ignored.
            switch (e.KeyChar)
            {
                case '1':
                    selectedIndex = 0;
                    break;
                case '2':
                    selectedIndex = 1;
                    break;
                case '3':
                    selectedIndex = 2;
                    break;
                case '4':
                    selectedIndex = 3;
                    break;
                case '5':
                    selectedIndex = 4;
                    break;
                case '6':
                    selectedIndex = 5;
                    break;
                case '7':
                    selectedIndex = 6;
                    break;
                case '8':
                    selectedIndex = 7;
                    break;
                case '9':
                    selectedIndex = 8;
                    break;
                default:
                    return;
            }
            // A filled slot sets OK with SelectedIndex holding the choice; an empty one redraws so
            // the highlight moves to it, then reports that there is no stamp.
            if (Settings.Instance.RecentFiles[selectedIndex] != null)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                ReDraw();
                MessageBox.Show("スタンプがありません。", Application.ProductName);
            }
        }

        private void OpenRecentFileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restoring from minimized first makes Location and Size the normal bounds before they
            // are saved.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Settings.Instance.OpenRecentFileFormLocation = Location;
            Settings.Instance.OpenRecentFileFormSize = Size;
            // Any result other than OK, such as Cancel or the close box, restores the snapshot,
            // undoing changes since Load or the last Apply.
            if (DialogResult != DialogResult.OK)
            {
                Settings.Instance.RecentFiles = initialRecentFiles;
                Settings.Instance.RecentFileIsLocked = initialRecentFileIsLocked;
            }
        }

        private void pictureBoxRecentFiles_MouseDown(object sender, MouseEventArgs e)
        {
            // The press is taken on the cell that MouseMove last made selected; a loadable stamp
            // there becomes the dragged image.
            mouseDownX = e.X;
            mouseDownY = e.Y;
            mouseDownIndex = selectedIndex;
            bmpMovingStamp?.Dispose();
            bmpMovingStamp = null;

            Stamp stamp;
            if (SetStamp(mouseDownIndex, out stamp))
            {
                bmpMovingStamp = CreateBmpMovingStamp(stamp);
            }
        }

        private void pictureBoxRecentFiles_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button acts here; the right button opens the context menu attached to
            // the box.
            if (e.Button == MouseButtons.Left)
            {
                //順番の入れ替え
                if (SelectedIndex != mouseDownIndex)
                {
                    // Releasing over a cell other than the pressed one passes both indexes to
                    // Settings.ReplaceRecentFile and rebuilds the cached layer.
                    Settings.ReplaceRecentFile(selectedIndex, mouseDownIndex);
                    RefreshStamps();
                }
                // Clearing the overlay removes the dragged image from the following ReDraw.
                ClearBitmapMoving();
                ReDraw();

                //マウスを動かしてなかったら採用
                if (Math.Abs(e.X - mouseDownX) < TOLERANCE_INTERVAL
                    && (Math.Abs(e.Y - mouseDownY) < TOLERANCE_INTERVAL)
                    && (selectedIndex == mouseDownIndex))
                {
                    // A click, meaning under 5 pixels of travel in both axes and the same cell,
                    // accepts the entry only if the file still exists; a missing file can be taken
                    // off the list after confirmation.
                    var filePath = Settings.Instance.RecentFiles[selectedIndex];
                    if (filePath != null)
                    {
                        if (File.Exists(filePath))
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            var result = MessageBox.Show("\"" + filePath + "\"が見つかりません。一覧から削除しますか？", Application.ProductName, MessageBoxButtons.YesNo);
                            if(result == DialogResult.Yes)
                            {
                                Settings.RemoveRecentFile(SelectedIndex);
                                RefreshStamps();
                                ReDraw();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("スタンプがありません。", Application.ProductName);
                    }
                }
            }
        }

        private void pictureBoxRecentFiles_MouseMove(object sender, MouseEventArgs e)
        {
            // Column plus three times the flipped row; with 194.7×170 cells, a point at (250, 50)
            // is column 1, row 0, giving 1 + 2 × 3 = 7. Points beside the grid give a column
            // outside 0–2 and points below the third row a negative index; the check that follows
            // drops both.
            int column = (int)(e.X / cellWidth);
            int mouseOn = column + ((2 - (int)(e.Y / cellHeight)) * 3);

            if (column < 0 || column > 2 || mouseOn < 0 || mouseOn >= Settings.Instance.RecentFiles.Length)
            {
                return;
            }

            // While the left button is held, the dragged stamp follows the cursor and the view
            // redraws on every move, not only on cell changes.
            if ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
            {
                DrawMovingStamp(e.X, e.Y);
                ReDraw();
            }

            //マウスが別のCellへ移動したときのみ再描画
            if (mouseOn != selectedIndex)
            {
                //ツールチップを更新
                toolTip1.RemoveAll();
                toolTip1.SetToolTip(pictureBoxRecentFiles, GetToolTipCaption(mouseOn));

                // selectedIndex becomes the hovered cell, which MouseUp treats as the drop target
                // and the remove menu item removes.
                selectedIndex = mouseOn;
                ReDraw();
            }
        }

        private void addItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            //[ファイルの種類]ボックスに表示される選択肢を指定する
            ofd.Filter = "スタンプファイル|*.csdate;*.csgen";
            // The filter limits the dialog to the two stamp types SetStamp can load.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Settings.SetRecentFile(ofd.FileName);
                RefreshStamps();
                ReDraw();
            }
        }

        private void removeItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the cell last hovered, which is the one right-clicked to open the menu.
            Settings.RemoveRecentFile(SelectedIndex);
            RefreshStamps();
            ReDraw();
        }

        private void checkBoxRecentFileIsLocked_CheckedChanged(object sender, EventArgs e)
        {
            // The lock state goes straight to Settings; the snapshot undoes it if the form closes
            // without OK.
            Settings.Instance.RecentFileIsLocked = checkBoxRecentFileIsLocked.Checked;
        }

        private void OpenRecentFileForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        private void OpenRecentFileForm_DragDrop(object sender, DragEventArgs e)
        {
            // While locked, dropped files are ignored.
            if (Settings.Instance.RecentFileIsLocked)
            {
                return;
            }

            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Each dropped path is passed to Settings.SetRecentFile in drop order, with no filter
            // on extension, and the grid is rebuilt once afterwards.
            foreach (var file in files)
            {
                Settings.SetRecentFile(file);
            }
            RefreshStamps();
            ReDraw();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Makes the current list and lock state the new baseline, so a later close without OK
            // only undoes changes made after this.
            Settings.Instance.RecentFiles.CopyTo(initialRecentFiles, 0);
            initialRecentFileIsLocked = Settings.Instance.RecentFileIsLocked;
        }
    }
}
