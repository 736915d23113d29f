/*
 * Finds each occurrence of a keyword in the text runs of an XPS document and writes a copy in
 * which each occurrence sits under a translucent magenta rectangle. AddBackGround reads every
 * fixed page and lays it out, then asks GetBackgroundRect for keyword rectangles. It inserts a
 * Rectangle into the element that held the matching Glyphs and serializes the page with a print
 * ticket sized to match. GetBackgroundRect fills the two parent lists in step with the rectangles
 * it returns, so the page loop must use and clear them before the next page. The click handler
 * runs this work on a new STA thread, because WPF elements need one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

using GARVAREN.XPS;

public class ViewXPSDetail
{
    /// <summary>
    /// 页数
    /// </summary>
    public int Pages { get; set; }
    /// <summary>
    /// 转换文件不成功
    /// </summary>
    public bool FinishConvert { get; set; }

    private bool IsPostBack = true;
    /// <summary>
    /// Filled by the page overload of GetBackgroundRect with one entry per returned rectangle: the
    /// FixedPage when the Glyphs was a direct page child, otherwise null.
    /// </summary>
    private List<FixedPage> fixedPageParentList = new List<FixedPage>();
    /// <summary>
    /// Parallel to fixedPageParentList: it holds the Canvas where that list holds null, and null
    /// otherwise, so each index names exactly one parent.
    /// </summary>
    private List<Canvas> canvasParentList = new List<Canvas>();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
        
        }
    }

    protected void ShowXPSBtn_Click(object sender, EventArgs e)
    {
        AddBackGroundStart();
    }

    public void AddBackGroundStart()
    {
        // WPF layout and visuals need a single-threaded apartment, so the work runs on a new STA
        // thread; the click returns without waiting for it.
        System.Threading.Thread addBackGroup = new System.Threading.Thread(new System.Threading.ThreadStart(AddBackGround));
        addBackGroup.SetApartmentState(System.Threading.ApartmentState.STA);
        addBackGroup.Start();
    }

    [STAThread]
    private static void Mainrr()
    {
        string xps = "示例.xps";
        string input = "示例";
        
        ViewXPSDetail viewXPSDetail=new ViewXPSDetail();
        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

        sw.Start();
        viewXPSDetail.AddBackGround();
        sw.Stop();
    }

    public void AddBackGround()
    {
        // Both paths are relative to the process working directory; the output is created or
        // overwritten, and nothing happens when the source is missing.
        string sourcePath = "hh.xps";
        string outPath = "temp2.xps";
        string input ="公司";
        
        if (!File.Exists(sourcePath))
            return;
        using (XpsDocument writeDoc = new XpsDocument(sourcePath, FileAccess.Read))
        {
            FixedDocumentSequence writeseq = writeDoc.GetFixedDocumentSequence();

            Package docPackage = Package.Open(outPath, FileMode.Create);
            XpsDocument doc = new XpsDocument(docPackage);             
            XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(doc);
            SerializerWriterCollator cSlam = writer.CreateVisualsCollator();//创建集合
            cSlam.BeginBatchWrite();
            
            int pageindex = 1;
            if (writeseq == null)
            {
                return;
            }
            
            foreach (DocumentReference docref in writeseq.References)
            {
                FixedDocument readfixdoc = docref.GetDocument(false);

                foreach (PageContent pagecontext in readfixdoc.Pages)
                {
                    if (pagecontext == null)
                        continue;
                    FixedPage page = pagecontext.GetPageRoot(false);//获取原始XPS的每页
                    if (page == null)
                    {
                        continue;
                    }
                    //获取文档的宽度和高度
                    double width = page.Width;
                    double height = page.Height;
                    Size size = new Size(width, height);

                    // Measure, Arrange and UpdateLayout give the page and its children a valid
                    // layout at the page's own size before rectangles are added and the page is
                    // serialized.
                    page.Measure(size);
                    page.Arrange(new Rect(new Point(), size));
                    page.UpdateLayout();
                   
                    ContainerVisual container = new ContainerVisual();//容器
                    container.Children.Add(page);//将XPS的页面添加到容器中

                    #region 在容器加入背景
                    // The parent lists are empty at this point, so rectangle i and entry i of each
                    // list refer to the same match.
                    List<BackgroundRect> bgrectList = GetBackgroundRect(page, input.Trim());
                    if (bgrectList != null && bgrectList.Count > 0)
                    {
                        for (int i = 0; i < bgrectList.Count; i++)
                        {
                            double xx = bgrectList[i].X;
                            double yy = bgrectList[i].Y;
                            double widthbg = bgrectList[i].Width;
                            double heightbg = bgrectList[i].Height;

                            Rectangle rect = CreateRectangle(xx, yy, widthbg, heightbg);

                            // A null FixedPage entry means the match came from Glyphs inside a
                            // Canvas, so the rectangle is added to that Canvas instead.
                            if (fixedPageParentList[i] != null)
                            {
                                fixedPageParentList[i].Children.Add(rect);
                            }
                            else
                            {
                                canvasParentList[i].Children.Add(rect);
                            }
                        }
                    }
                    #endregion

                    // Clearing keeps the lists aligned with the next page's rectangle indices;
                    // without it, index i would point at a parent from an earlier page.
                    fixedPageParentList.Clear();
                    canvasParentList.Clear();
                    page.UpdateLayout();//修改后页面更新

                    //获取文档的原有尺寸信息,重新打印时可以根据这些信息重新设置回文档的样式（这个方法可以最大限度地保证打印时格式不变化）
                    PrintTicket docTicket = new PrintTicket();
                    // PageMediaSize uses device-independent units (1/96 inch), the same units as
                    // the page size. Example: 816 by 1056 gives Portrait and 1056 by 816 gives
                    // Landscape.
                    docTicket.PageMediaSize = new PageMediaSize(width, height);
                    docTicket.PageOrientation = width > height ? PageOrientation.Landscape : PageOrientation.Portrait;

                    // Each Write adds one page to the batch; EndBatchWrite and Close below finish
                    // the package.
                    cSlam.Write(container, docTicket);
                    pageindex++;//页面数+1
                }
            }
            cSlam.EndBatchWrite();
            docPackage.Close();
        }
    }

    /// <summary>
    /// 创建背景
    /// </summary>
    /// <returns></returns>
    private Visual CreateBackGround(double x, double y, double width, double height)
    {
        DrawingVisual drawingVisual = new DrawingVisual();
        using (DrawingContext dc = drawingVisual.RenderOpen())
        {
            // Alpha 110 of 255 makes the magenta fill translucent so the text beneath stays
            // visible; CreateRectangle uses the same colour.
            dc.DrawRectangle(new SolidColorBrush(Color.FromArgb(110, 255, 0, 255)), null, new Rect(x, y, width, height));
        }
        return drawingVisual;
    }
    /// <summary>
    /// 创建背景
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="width"></param>
    /// <param name="height"></param>
    /// <returns></returns>
    private Rectangle CreateRectangle(double x, double y, double width, double height)
    {
        Rectangle rect=new Rectangle();
        rect.Margin = new Thickness(x, y, 0, 0);
        rect.Height = height;
        rect.Width = width;
        rect.Fill = new SolidColorBrush(Color.FromArgb(110, 255, 0, 255));
        return rect;
    }

    private Visual CreateWatermark(double width, double height, string message)
    {
        DrawingVisual drawingVisual = new DrawingVisual();
        using (DrawingContext dc = drawingVisual.RenderOpen())
        {
            FormattedText formattedText = new FormattedText(message, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Times New Roman"), 144, new SolidColorBrush(Color.FromScRgb(0.3f, 1, 0, 0)));

            double hypotenuse; // 斜边
            double centerX; // 中心点的x坐标
            double centerY; // 中心点的y坐标
            double sin; // 旋转角度的sin值
            double cos; // 旋转角度的cos值
            double offsetX; // 坐标系变化的x轴偏移量
            double offsetY; // 坐标系变化的y轴偏移量

            // The rotation angle is the angle of the page diagonal: cos = width/diagonal and sin =
            // height/diagonal. Example: 600 by 800 gives a diagonal of 1000, cos 0.6 and sin 0.8.
            hypotenuse = Math.Sqrt(width * width + height * height); // 斜边长度
            centerX = width / 2; // 斜边中心点x坐标
            centerY = height / 2; // 斜边中心点y坐标
            sin = height / hypotenuse;
            cos = width / hypotenuse;
            // These offsets make the page centre a fixed point of the matrix, so the rotation
            // turns about (centerX, centerY): centerX*cos - centerY*sin + offsetX equals centerX,
            // and the same holds for y.
            offsetX = centerX * (1 - cos) + centerY * sin;
            offsetY = centerY * (1 - cos) - centerX * sin;
            Transform matrix = new MatrixTransform(
                cos, sin,
                -sin, cos,
                offsetX, offsetY
                );

            dc.PushTransform(matrix);
            // The text is centred in untransformed coordinates, so after rotation it stays centred
            // on the page along the diagonal.
            double x = (width - formattedText.Width) / 2;
            double y = (height - formattedText.Height) / 2;

            dc.DrawText(formattedText, new Point(x, y));
            dc.Pop();
        }
        return drawingVisual;
    }

    /// <summary>
    /// 得到正文是关键字的部分的位置,高宽. 
    /// </summary>
    /// <param name="page">当前页</param>
    /// <param name="keyword">关键字</param>
    public List<BackgroundRect> GetBackgroundRect(FixedPage page, string keyword)
    {
        List<BackgroundRect> bgRectList = new List<BackgroundRect>();
        // Only Glyphs that are direct page children, or direct children of a top-level Canvas, are
        // searched; deeper nesting is not visited.
        foreach (UIElement visual in page.Children)
        {
            if (visual is Glyphs)
            {
                List<BackgroundRect> glyphsRects = GetBackgroundRect((Glyphs)visual, keyword);
                foreach (BackgroundRect glyphsRect in glyphsRects)
                {
                    // One parent entry is added per rectangle found, which keeps both parent lists
                    // the same length as the accumulated result.
                    fixedPageParentList.Add(page);
                    canvasParentList.Add(null);
                }
                bgRectList.AddRange(glyphsRects);
            }
            if (visual is Canvas)
            {
                Canvas _Temp = (Canvas)visual;
                foreach (UIElement visualCanvas in _Temp.Children)
                {
                    if (visualCanvas is Glyphs)
                    {
                        List<BackgroundRect> glyphsRects = GetBackgroundRect((Glyphs)visualCanvas, keyword);
                        foreach (BackgroundRect glyphsRect in glyphsRects)
                        {
                            fixedPageParentList.Add(null);
                            canvasParentList.Add(_Temp);
                        }
                        bgRectList.AddRange(glyphsRects);
                    }
                }
            }
        }
        return bgRectList;
    }

    /// <summary>
    /// 得到正文是关键字的部分的位置,高宽.
    /// </summary>
    /// <param name="glyphs">当前文字</param>
    /// <param name="keyword">关键字</param>
    /// <returns>得到位置信息列表</returns>
    public List<BackgroundRect> GetBackgroundRect(Glyphs glyphs, string keyword)
    {
        List<BackgroundRect> bgRectList = new List<BackgroundRect>();

        string text = glyphs.UnicodeString;
        // Matching uses UnicodeString, and the advance widths are then indexed by character
        // position, so the code relies on one glyph per character.
        if (text.Contains(keyword))
        {
            GlyphRun glyphRun = glyphs.ToGlyphRun();
            List<int> indexs = new List<int>();
            indexs = GetIndexs(text, keyword);
            ///小字符的宽度是不同的,每个字符的宽度可以存储到列表里面

            double Height = glyphs.FontRenderingEmSize * glyphs.RenderTransform.Value.M22;//字符的高度

            foreach (int i in indexs)
            {
                double Width = 0;
                // Width sums the scaled advances of the matched characters. Example: a keyword of
                // length 2 found at index 3 sums AdvanceWidths[3] and AdvanceWidths[4], each
                // multiplied by M11.
                for (int j = i; j < keyword.Length + i; j++)
                {
                    Width += (glyphRun.AdvanceWidths[j] * glyphs.RenderTransform.Value.M11);
                }

                ///获取字符的x坐标值
                double x = glyphs.OriginX * glyphs.RenderTransform.Value.M11 + glyphs.RenderTransform.Value.OffsetX;
                // x starts at the transformed origin and adds the advances of every character
                // before the match.
                for (int j = 0; j < i; j++)
                {
                    x += (glyphRun.AdvanceWidths[j] * glyphs.RenderTransform.Value.M11);
                }
                // OriginY is the text baseline, so y starts on the baseline; ChangeRect1 then
                // lifts the rectangle so it covers the glyphs above it.
                double y = glyphs.OriginY * glyphs.RenderTransform.Value.M22 + glyphs.RenderTransform.Value.OffsetY;

                ///用于调整位置，使背景覆盖字符
                IChangeRect changRectY = new ChangeRect1();
                
                ///修改高度
                BackgroundRect bgRect = changRectY.GetNewRect(new BackgroundRect { X = x, Y = y, Width = Width, Height = Height });
                bgRectList.Add(bgRect);
            }
        }
        return bgRectList;
    }

    /// <summary>
    /// Returns the start positions of non-overlapping occurrences, each search beginning just past
    /// the previous match. Example: "abab" with "ab" finds 0, then 2 when searching from 2, then -1
    /// when searching from 4 with count 0, giving [0, 2]; "aaa" with "aa" gives only [0]. A null or
    /// empty keyword yields an empty list.
    /// </summary>
    public List<int> GetIndexs(string value, string keyword)
    { 
         if(string.IsNullOrEmpty(keyword)) return new List<int>(); 
        List<int> listIndex = new List<int>();
        int index = value.IndexOf(keyword);
        if (index == -1) { return listIndex; }
        listIndex.Add(index);
        while (index != -1)
        {
            index = value.IndexOf(keyword, index + keyword.Length, value.Length - index - keyword.Length);
            if (index != -1)
            {
                listIndex.Add(index);
            }
        }
         return listIndex;
    }
}
