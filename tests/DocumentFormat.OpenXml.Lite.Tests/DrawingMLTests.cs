/*
 * Round-trip tests for the DrawingML object model: chart spaces, themes, shape properties and text
 * bodies. Most tests build objects in code, call Serialize, and check the element order in the
 * resulting XML with LINQ to XML. They then call Deserialize on a fresh object and compare
 * property values, so the writer and the reader are checked against each other. The ReadChart
 * overloads and the Strings/Numbers helpers build minimal chart XML and series caches. Values,
 * Categories and SeriesName unwrap the caches after reading. Two tests instead load packaged data
 * files and inspect the parsed parts through the DocumentFS sandbox.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.DrawingML;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Effect;
using DocumentFormat.OpenXml.Lite.DrawingML.Font;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Visual;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using Xunit;
using ChartPoint = DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements.Point;
using DocumentFS = DocumentFormat.OpenXml.Lite.Core.DocumentFS.DocumentFS;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class DrawingMLTests
    {
        /// <summary>
        /// Chart namespace URI, used both to wrap inline snippets and to look up serialized
        /// elements by XName.
        /// </summary>
        private const string C = "http://schemas.openxmlformats.org/drawingml/2006/chart";

        /// <summary>
        /// Resolves a file under the "data" folder next to the test assembly, so the fixture files
        /// must be copied to the build output for the package-reading tests to find them.
        /// </summary>
        private static string Data(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", name);
        }

        /// <summary>
        /// Parses raw bytes into a new ChartSpace; Deserialize reads from the stream in place and
        /// the filled instance is returned.
        /// </summary>
        private static ChartSpace ReadChart(byte[] xml)
        {
            var chart = new ChartSpace();
            chart.Deserialize(new MemoryStream(xml));
            return chart;
        }

        /// <summary>
        /// Wraps a fragment in a chartSpace root that declares both the c and a prefixes, so theory
        /// snippets can use either prefix without declaring namespaces; the string is UTF-8 encoded
        /// before parsing.
        /// </summary>
        private static ChartSpace ReadChart(string chartSpaceInnerXml)
        {
            return ReadChart(Encoding.UTF8.GetBytes(
                "<c:chartSpace xmlns:c=\"" + C + "\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\">"
                + chartSpaceInnerXml + "</c:chartSpace>"));
        }

        /// <summary>
        /// Local names of direct children in document order, which lets tests assert schema
        /// sequence without caring about prefixes.
        /// </summary>
        private static string[] ChildNames(XElement element)
        {
            return element.Elements().Select(e => e.Name.LocalName).ToArray();
        }

        /// <summary>
        /// Builds a string reference whose cache holds one point per value, indexed from zero, with
        /// PointCount equal to the value count; for example ("x", "Q1", "Q2", "Q3") gives ptCount 3
        /// and points 0, 1, 2.
        /// </summary>
        private static StringReference Strings(string formula, params string[] values)
        {
            var cache = new StringLiteral { PointCount = new RequiredValue<uint>((uint)values.Length) };
            for (int i = 0; i < values.Length; i++)
            {
                cache.Points.Add(new ChartPoint { Index = (uint)i, Value = new SimpleText(values[i]) });
            }

            return new StringReference { Formula = new SimpleText(formula), StringCache = cache };
        }

        /// <summary>
        /// Same as Strings but for a numeric cache; values stay text, so "20.5" is stored and
        /// compared as the exact string, and the format code is fixed to "General".
        /// </summary>
        private static NumberReference Numbers(string formula, params string[] values)
        {
            var cache = new NumberLiteral { FormatCode = new SimpleText("General"), PointCount = new RequiredValue<uint>((uint)values.Length) };
            for (int i = 0; i < values.Length; i++)
            {
                cache.Points.Add(new ChartPoint { Index = (uint)i, Value = new SimpleText(values[i]) });
            }

            return new NumberReference { Formula = new SimpleText(formula), NumberCache = cache };
        }

        /// <summary>
        /// Assumes the value element was read as a NumberReference; any other element kind throws
        /// InvalidCastException and fails the test.
        /// </summary>
        private static string[] Values(IChartValueElement element)
        {
            return ((NumberReference)element).NumberCache.Points.Select(p => p.Value.Value).ToArray();
        }

        private static string[] Categories(ICategoryElement element)
        {
            return ((StringReference)element).StringCache.Points.Select(p => p.Value.Value).ToArray();
        }

        /// <summary>
        /// Takes only the first cached point, matching series names that are built from a
        /// single-value Strings call.
        /// </summary>
        private static string SeriesName(Text text)
        {
            return ((StringReference)text.Element).StringCache.Points[0].Value.Value;
        }

        /// <summary>
        /// Combined bar and line chart sharing one pair of axes; checks element order for chart,
        /// plot area, bar chart and line series, then reads every value back.
        /// </summary>
        [Fact]
        public void BarAndLineChartIsWrittenInSchemaOrderAndReadBack()
        {
            // 3000000000 is above int.MaxValue (2147483647), so the round trip proves axis ids are
            // kept as unsigned 32-bit values rather than truncated or rejected.
            var bar = new BarChart
            {
                Direction = new NullableValue<ST_BarDir>(ST_BarDir.Column),
                Grouping = new NullableValue<ST_BarGrouping>(ST_BarGrouping.Clustered),
                Axis1Id = new RequiredValue<uint>(3000000000),
                Axis2Id = new RequiredValue<uint>(20),
            };
            bar.Series.Add(new BarSeries
            {
                Index = new RequiredValue<uint>(0),
                Order = new RequiredValue<uint>(0),
                Text = new Text { Element = Strings("Sheet1!$B$1", "Sales") },
                CategoryAxisData = new Category { Element = Strings("Sheet1!$A$2:$A$4", "Q1", "Q2", "Q3") },
                Value = new Value { Val = Numbers("Sheet1!$B$2:$B$4", "10", "20.5", "30") },
            });
            // The line chart reuses the bar chart's axis ids, so both chart types plot against the
            // same category and value axes added below.
            var line = new LineChart
            {
                Grouping = new NullableValue<ST_Grouping>(ST_Grouping.Standard),
                Axis1Id = new RequiredValue<uint>(3000000000),
                Axis2Id = new RequiredValue<uint>(20),
            };
            line.Series.Add(new LineSeries
            {
                Index = new RequiredValue<uint>(1),
                Order = new RequiredValue<uint>(1),
                Text = new Text { Element = Strings("Sheet1!$C$1", "Cost") },
                Marker = new Marker { Symbol = new RequiredValue<ST_MarkerStyle>(ST_MarkerStyle.None) },
                CategoryAxisData = new Category { Element = Strings("Sheet1!$A$2:$A$4", "Q1", "Q2", "Q3") },
                Value = new Value { Val = Numbers("Sheet1!$C$2:$C$4", "5", "15", "25") },
                Smooth = new NullableValue<bool>(false),
            });
            var plot = new PlotArea { Layout = new Layout() };
            plot.Charts.Add(bar);
            plot.Charts.Add(line);
            // Each axis names the other in CrossAxesId (3000000000 crosses 20 and 20 crosses
            // 3000000000), the pairing the chart ids above refer to.
            plot.Axes.Add(new CategoryAxis
            {
                AxisId = new RequiredValue<uint>(3000000000),
                Scaling = new Scaling { Orientation = new NullableValue<ST_Orientation>(ST_Orientation.MinMax) },
                AxisPosition = new RequiredValue<ST_AxPos>(ST_AxPos.Bottom),
                CrossAxesId = new RequiredValue<uint>(20),
                Crosses = new Crosses { Value = ST_Crosses.AutoZero },
            });
            plot.Axes.Add(new ValueAxis
            {
                AxisId = new RequiredValue<uint>(20),
                Scaling = new Scaling { Orientation = new NullableValue<ST_Orientation>(ST_Orientation.MinMax) },
                AxisPosition = new RequiredValue<ST_AxPos>(ST_AxPos.Left),
                CrossAxesId = new RequiredValue<uint>(3000000000),
                Crosses = new CrossesAt { Value = 2.5 },
            });
            // Bold run properties are set but only the title text is asserted after reading.
            var title = new RichText("Sales and cost", new RunProperties { Bold = true });
            var space = new ChartSpace
            {
                Chart = new Chart
                {
                    Title = new Title { ChartText = new Text { Element = title }, Overlay = new NullableValue<bool>(false) },
                    AutoTitleDeleted = new NullableValue<bool>(false),
                    PlotArea = plot,
                    Legend = new Legend { Position = new NullableValue<ST_LegendPos>(ST_LegendPos.Right) },
                    PlotVisibleOnly = new NullableValue<bool>(true),
                },
            };

            byte[] xml = space.Serialize();

            // Children are located by namespace-qualified name under the document root, which is
            // chartSpace.
            XElement chart = XDocument.Load(new MemoryStream(xml)).Root.Element(XName.Get("chart", C));
            Assert.Equal(new[] { "title", "autoTitleDeleted", "plotArea", "legend", "plotVisOnly" }, ChildNames(chart));
            XElement plotArea = chart.Element(XName.Get("plotArea", C));
            // The layout comes first, then chart groups in insertion order, then axes, regardless
            // of how the PlotArea collections were filled.
            Assert.Equal(new[] { "layout", "barChart", "lineChart", "catAx", "valAx" }, ChildNames(plotArea));
            // Both axis ids are written after the series, as two same-named axId elements.
            Assert.Equal(new[] { "barDir", "grouping", "ser", "axId", "axId" }, ChildNames(plotArea.Element(XName.Get("barChart", C))));
            // Marker is written between tx and cat, and smooth last, even though the initializer
            // sets Marker before CategoryAxisData.
            Assert.Equal(
                new[] { "idx", "order", "tx", "marker", "cat", "val", "smooth" },
                ChildNames(plotArea.Element(XName.Get("lineChart", C)).Element(XName.Get("ser", C))));

            // Reading the serialized bytes back exercises the reader on exactly what the writer
            // produced.
            ChartSpace back = ReadChart(xml);
            Assert.Equal("Sales and cost", ((Run)((RichText)back.Chart.Title.ChartText.Element).Paragraphs[0].Elements[0]).Text.Value);
            var readBar = (BarChart)back.Chart.PlotArea.Charts[0];
            var readLine = (LineChart)back.Chart.PlotArea.Charts[1];
            Assert.Equal(new uint[] { 3000000000, 20 }, new[] { readBar.Axis1Id.Value, readBar.Axis2Id.Value });
            Assert.Equal("Sales", SeriesName(readBar.Series[0].Text));
            Assert.Equal(new[] { "Q1", "Q2", "Q3" }, Categories(readBar.Series[0].CategoryAxisData.Element));
            Assert.Equal(new[] { "10", "20.5", "30" }, Values(readBar.Series[0].Value.Val));
            Assert.Equal("Cost", SeriesName(readLine.Series[0].Text));
            Assert.Equal(new[] { "5", "15", "25" }, Values(readLine.Series[0].Value.Val));
            Assert.Equal(ST_MarkerStyle.None, readLine.Series[0].Marker.Symbol.Value);
            Assert.Equal(ST_AxPos.Bottom, ((CategoryAxis)back.Chart.PlotArea.Axes[0]).AxisPosition.Value);
            Assert.Equal(3000000000u, ((CategoryAxis)back.Chart.PlotArea.Axes[0]).AxisId.Value);
            // Reading the value axis must restore the CrossesAt class with its 2.5 value, not the
            // plain Crosses type.
            Assert.Equal(2.5, ((CrossesAt)((ValueAxis)back.Chart.PlotArea.Axes[1]).Crosses).Value);
            Assert.Equal(ST_LegendPos.Right, back.Chart.Legend.Position.Value);
        }

        /// <summary>
        /// Runs with no whitespace and with newline-plus-indent between every element, so
        /// whitespace text nodes must not shift which property a repeated element fills.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("\n    ")]
        public void ElementsOfOneNameFillTheirPropertiesInOrderWhateverTheIndentation(string indent)
        {
            // The second axId uses a start and end tag instead of a self-closing one, so both
            // forms must fill Axis2Id after the first fills Axis1Id.
            ChartSpace chart = ReadChart(indent + "<c:chart>" + indent + "<c:plotArea>" + indent + "<c:barChart>" + indent
                + "<c:barDir val=\"col\"/>" + indent + "<c:overlap val=\"5\"/>" + indent
                + "<c:axId val=\"10\"/>" + indent + "<c:axId val=\"20\"></c:axId>" + indent + "</c:barChart>" + indent
                + "</c:plotArea>" + indent + "</c:chart>" + indent);

            // Single also asserts that the whitespace did not produce extra or missing chart
            // groups.
            var bar = (BarChart)chart.Chart.PlotArea.Charts.Single();
            Assert.Equal(ST_BarDir.Column, bar.Direction.Value);
            Assert.Equal(5, bar.Overlap.Value);
            Assert.Equal(new uint[] { 10, 20 }, new[] { bar.Axis1Id.Value, bar.Axis2Id.Value });
        }

        /// <summary>
        /// Reads a spreadsheet package from the data folder and checks that its chart part was
        /// parsed into a ChartSpace during open.
        /// </summary>
        [Fact]
        public void OpeningALibreOfficeWorkbookStoresItsChartInTheSandbox()
        {
            Workbook workbook = DocumentManager.Instance.OpenExcelDocument(File.OpenRead(Data("drawingml_chart_lo.xlsx")));

            // The sandbox is looked up by the workbook's Id and the part by its package path with
            // forward slashes; Object holds the parsed part.
            object part = DocumentFS.GetSandbox(workbook.Id).GetFile("xl/charts/chart1.xml").Object;

            var chart = Assert.IsType<ChartSpace>(part);
            var bar = (BarChart)chart.Chart.PlotArea.Charts[0];
            var line = (LineChart)chart.Chart.PlotArea.Charts[1];
            // The fixture's overlap parses as 0, so a zero value must still come back as present.
            Assert.Equal(0, bar.Overlap.Value);
            // Only checks that two distinct axis ids were read, without depending on the fixture's
            // actual numbers.
            Assert.NotEqual(bar.Axis1Id.Value, bar.Axis2Id.Value);
            Assert.Equal("Sales", SeriesName(bar.Series[0].Text));
            Assert.Equal(new[] { "Q1", "Q2", "Q3" }, Categories(bar.Series[0].CategoryAxisData.Element));
            Assert.Equal(new[] { "10", "20.5", "30" }, Values(bar.Series[0].Value.Val));
            Assert.Equal(new[] { "5", "15", "25" }, Values(line.Series[0].Value.Val));
            // Axes keep document order and are instantiated as their concrete classes.
            Assert.Equal(new[] { typeof(CategoryAxis), typeof(ValueAxis) }, chart.Chart.PlotArea.Axes.Select(a => a.GetType()));
        }

        [Fact]
        public void ThemeWithColourFontAndFormatSchemesIsWrittenAndReadBack()
        {
            // Fills all twelve colour-scheme slots, mixing system and hex RGB colours, so both
            // colour classes go through the writer and reader.
            var colors = new ColorScheme { Name = "Test" };
            colors.Dark1 = new Color { ColorElement = new SystemColorModel { ColorValue = ST_SystemColorVal.WindowText, LastColor = "000000" } };
            colors.Light1 = new Color { ColorElement = new SystemColorModel { ColorValue = ST_SystemColorVal.Window, LastColor = "FFFFFF" } };
            colors.Dark2 = new Color { ColorElement = new RgbColorHexVariant { Value = "1F497D" } };
            colors.Light2 = new Color { ColorElement = new RgbColorHexVariant { Value = "EEECE1" } };
            colors.Accent1 = new Color { ColorElement = new RgbColorHexVariant { Value = "4F81BD" } };
            colors.Accent2 = new Color { ColorElement = new RgbColorHexVariant { Value = "C0504D" } };
            colors.Accent3 = new Color { ColorElement = new RgbColorHexVariant { Value = "9BBB59" } };
            colors.Accent4 = new Color { ColorElement = new RgbColorHexVariant { Value = "8064A2" } };
            colors.Accent5 = new Color { ColorElement = new RgbColorHexVariant { Value = "4BACC6" } };
            colors.Accent6 = new Color { ColorElement = new RgbColorHexVariant { Value = "F79646" } };
            colors.Hyperlink = new Color { ColorElement = new RgbColorHexVariant { Value = "0000FF" } };
            colors.FollowedHyperlink = new Color { ColorElement = new RgbColorHexVariant { Value = "800080" } };
            var fonts = new FontScheme
            {
                Name = "Test",
                MajorFont = new FontElement { LatinFont = new Font { Typeface = "Liberation Sans", Panose = "020B0604020202020204" }, EastAsianFont = new Font { Typeface = "" }, ComplexScriptFont = new Font { Typeface = "" } },
                MinorFont = new FontElement { LatinFont = new Font { Typeface = "Liberation Serif" }, EastAsianFont = new Font { Typeface = "" }, ComplexScriptFont = new Font { Typeface = "" } },
            };
            // A supplemental font goes into the minor font's Fonts collection, read back with
            // Single to assert it is the only entry.
            fonts.MinorFont.Fonts.Add(new SupplementalFont { Script = "Jpan", Typeface = "MS Mincho" });
            // A scheme colour with a Shade transform as a child element; it is later used as the
            // line fill colour.
            var shaded = new SchemeColor { Value = ST_SchemeColorVal.PlaceholderColor };
            shaded.ColorElements.Add(new Shade { Value = 50000 });
            var format = new FormatScheme { Name = "Test" };
            format.FillStyles.Add(new SolidFill { ColorElement = new SchemeColor { Value = ST_SchemeColorVal.PlaceholderColor } });
            format.FillStyles.Add(new NoFill());
            var blip = new Blip();
            // The negative luminance checks that signed values survive the round trip alongside
            // the unsigned hue.
            blip.Elements.Add(new HSL { Hue = 5400000, Saturation = 50000, Luminance = -25000 });
            format.FillStyles.Add(new BlipFill { Blip = blip });
            format.LineStyles.Add(new Line { Width = 9525, LineFillProperty = new SolidFill { ColorElement = shaded } });
            // Reflection sets a negative VerticalRatio and RotateWithShape false, so negative
            // numbers and false flags must be written and read back as set values.
            format.EffectStyles.Add(new EffectStyle { EffectProperty = new EffectList { OuterShadow = new OuterShadow { BlurRadius = 40000, ColorElement = new RgbColorHexVariant { Value = "000000" } }, Reflection = new Reflection { BlurRadius = 6350, StartOpacity = 52000, EndPosition = 35000, Direction = 5400000, VerticalRatio = -100000, Alignment = ST_RectAlignment.BottomLeft, RotateWithShape = false } } });
            format.BackgroundFillStyles.Add(new SolidFill { ColorElement = new SchemeColor { Value = ST_SchemeColorVal.PlaceholderColor } });
            var theme = new Theme { Name = "Test Theme", Elements = new ThemeElements { ColorScheme = colors, FontScheme = fonts, FormatScheme = format } };

            var back = new Theme();
            // The serialized theme is parsed into a separate instance so no state is shared with
            // the original.
            back.Deserialize(new MemoryStream(theme.Serialize()));

            Assert.Equal("Test Theme", back.Name);
            Assert.Equal(ST_SystemColorVal.WindowText, ((SystemColorModel)back.Elements.ColorScheme.Dark1.ColorElement).ColorValue);
            Assert.Equal("800080", ((RgbColorHexVariant)back.Elements.ColorScheme.FollowedHyperlink.ColorElement).Value);
            Assert.Equal("Liberation Sans", back.Elements.FontScheme.MajorFont.LatinFont.Typeface);
            Assert.Equal("020B0604020202020204", back.Elements.FontScheme.MajorFont.LatinFont.Panose);
            Assert.Equal("MS Mincho", back.Elements.FontScheme.MinorFont.Fonts.Single().Typeface);
            FormatScheme readFormat = back.Elements.FormatScheme;
            // Fill styles must come back in insertion order and as their concrete classes: solid,
            // none, then blip.
            Assert.Equal(new[] { typeof(SolidFill), typeof(NoFill), typeof(BlipFill) }, readFormat.FillStyles.Select(f => f.GetType()));
            var hsl = (HSL)((BlipFill)readFormat.FillStyles[2]).Blip.Elements.Single();
            // The tuple compares the unsigned hue and both signed percentages at once; 5400000u
            // makes the first element uint to match Hue.
            Assert.Equal((5400000u, 50000, -25000), (hsl.Hue.Value, hsl.Saturation.Value, hsl.Luminance.Value));
            var lineColor = (SchemeColor)((SolidFill)readFormat.LineStyles.Single().LineFillProperty).ColorElement;
            Assert.Equal(50000, ((Shade)lineColor.ColorElements.Single()).Value);
            var effects = (EffectList)readFormat.EffectStyles.Single().EffectProperty;
            Assert.Equal(40000, effects.OuterShadow.BlurRadius);
            Reflection reflection = effects.Reflection;
            // The long literals match the long-typed BlurRadius and Direction, so the tuple types
            // agree.
            Assert.Equal((6350L, 52000, 35000, 5400000L, -100000), (reflection.BlurRadius.Value, reflection.StartOpacity.Value, reflection.EndPosition.Value, reflection.Direction.Value, reflection.VerticalRatio.Value));
            Assert.Equal((ST_RectAlignment.BottomLeft, false), (reflection.Alignment.Value, reflection.RotateWithShape.Value));
            Assert.IsType<SolidFill>(readFormat.BackgroundFillStyles.Single());
        }

        /// <summary>
        /// ExtractTheme parses a theme file from the data folder into a freshly created sandbox,
        /// which is found by the Guid that CreateSandbox returns.
        /// </summary>
        [Fact]
        public void ExtractThemeStoresALibreOfficeThemeInTheSandbox()
        {
            var sandbox = DocumentFS.GetSandbox(DocumentFS.CreateSandbox());

            using (FileStream content = File.OpenRead(Data("drawingml_theme_lo.xml")))
            {
                // The path is given with backslashes, while the lookup below uses forward slashes,
                // so the test expects the stored file to be found under the forward-slash form.
                DrawingML.Helper.ExtractTheme(@"ppt\theme\theme1.xml", content, sandbox);
            }

            var theme = Assert.IsType<Theme>(sandbox.GetFile("ppt/theme/theme1.xml").Object);
            Assert.Equal(ST_SystemColorVal.WindowText, ((SystemColorModel)theme.Elements.ColorScheme.Dark1.ColorElement).ColorValue);
            // The fixture's colour is lower case, and the expected value shows the reader keeps
            // hex case unchanged.
            Assert.Equal("4f81bd", ((RgbColorHexVariant)theme.Elements.ColorScheme.Accent1.ColorElement).Value);
            Assert.Equal("DejaVu Sans", theme.Elements.FontScheme.MinorFont.EastAsianFont.Typeface);
            FormatScheme format = theme.Elements.FormatScheme;
            Assert.Equal(3, format.FillStyles.Count);
            Assert.IsType<MiterLineJoin>(format.LineStyles[0].LineJoinProperty);
            var gradient = (GradientFill)format.BackgroundFillStyles[1];
            // The shade of the second background fill must be read as a PathGradient with the
            // circle type.
            Assert.Equal(ST_PathShadeType.Circle, ((PathGradient)gradient.ShadeProperty).Type);
            // The third effect style carries 3-D scene properties, so the reader must fill the
            // camera preset as well as effect lists.
            Assert.Equal(ST_PresetCameraType.OrthographicFront, format.EffectStyles[2].Scene3dProperties.Camera.PresetCameraType);
        }

        /// <summary>
        /// ChartSpace serves as the container because it holds both spPr and txPr, covering shape
        /// properties and a text body in one round trip.
        /// </summary>
        [Fact]
        public void ShapePropertiesAndTextBodyAreWrittenAndReadBack()
        {
            // A preset geometry with one named adjust guide; the formula string is kept as text
            // and compared verbatim.
            var geometry = new PresetGeometry { ShapeType = ST_ShapeType.RoundRect, AdjustValues = new AdjustValueList() };
            geometry.AdjustValues.ShapeGuides.Add(new ShapeGuide { ShapeGuideName = "adj", ShapeGuideFormula = "val 16667" });
            var shape = new ShapeProperties
            {
                Transform = new Transform2d { Rotation = 5400000, Offset = new Offset { X = 100, Y = 200 }, Extents = new Extent { Width = 3000, Height = 4000 } },
                Geometry = geometry,
                Fill = new SolidFill { ColorElement = new RgbColorHexVariant { Value = "FF0000" } },
                Line = new Line { Width = 12700, LineFillProperty = new SolidFill { ColorElement = new SchemeColor { Value = ST_SchemeColorVal.Accent1 } }, LineDashProperty = new PresetDash { Value = ST_PresetLineDashVal.Dash } },
            };
            // The first paragraph mixes two runs around a line break, so the reader must keep
            // mixed child kinds in order.
            var first = new Paragraph { Properties = new ParagraphProperties { Alignment = ST_TextAlignType.Center } };
            first.Elements.Add(new Run { Properties = new RunProperties { Bold = true, FontSize = 2400 }, Text = new SimpleText("Hello") });
            first.Elements.Add(new LineBreak());
            first.Elements.Add(new Run { Text = new SimpleText("world") });
            var second = new Paragraph();
            second.Elements.Add(new Run { Properties = new RunProperties { Italic = true }, Text = new SimpleText("Second") });
            // Body properties set an anchor and a normal autofit with a font scale, which must
            // come back as the NormalAutofit class.
            var body = new TextProperties { BodyProperties = new BodyProperties { Anchor = ST_TextAnchoringType.Center, AutoFit = new NormalAutofit { FontScale = 90000 } } };
            body.Paragraphs.Add(first);
            body.Paragraphs.Add(second);

            ChartSpace back = ReadChart(new ChartSpace { ShapeProperties = shape, TextProperties = body }.Serialize());

            ShapeProperties readShape = back.ShapeProperties;
            Assert.Equal(5400000, readShape.Transform.Rotation);
            Assert.Equal(200, readShape.Transform.Offset.Y);
            Assert.Equal(4000, readShape.Transform.Extents.Height);
            var readGeometry = (PresetGeometry)readShape.Geometry;
            Assert.Equal(ST_ShapeType.RoundRect, readGeometry.ShapeType);
            Assert.Equal("val 16667", readGeometry.AdjustValues.ShapeGuides.Single().ShapeGuideFormula);
            Assert.Equal("FF0000", ((RgbColorHexVariant)((SolidFill)readShape.Fill).ColorElement).Value);
            Assert.Equal(12700, readShape.Line.Width);
            Assert.Equal(ST_SchemeColorVal.Accent1, ((SchemeColor)((SolidFill)readShape.Line.LineFillProperty).ColorElement).Value);
            Assert.Equal(ST_PresetLineDashVal.Dash, ((PresetDash)readShape.Line.LineDashProperty).Value);
            TextProperties readBody = back.TextProperties;
            Assert.Equal(ST_TextAnchoringType.Center, readBody.BodyProperties.Anchor);
            Assert.Equal(90000, ((NormalAutofit)readBody.BodyProperties.AutoFit).FontScale);
            Assert.Equal(ST_TextAlignType.Center, readBody.Paragraphs[0].Properties.Alignment);
            // Child element order and classes within the paragraph must match what was written:
            // run, break, run.
            Assert.Equal(new[] { typeof(Run), typeof(LineBreak), typeof(Run) }, readBody.Paragraphs[0].Elements.Select(e => e.GetType()));
            var hello = (Run)readBody.Paragraphs[0].Elements[0];
            Assert.Equal(("Hello", true, 2400), (hello.Text.Value, hello.Properties.Bold.Value, hello.Properties.FontSize.Value));
            var italic = (Run)readBody.Paragraphs[1].Elements[0];
            Assert.Equal(("Second", true), (italic.Text.Value, italic.Properties.Italic.Value));
        }

        /// <summary>
        /// Each case places one interface-typed child in spPr and expects the reader to create the
        /// concrete class named by the element.
        /// </summary>
        [Theory]
        [InlineData("<a:noFill/>", typeof(NoFill))]
        [InlineData("<a:gradFill><a:gsLst><a:gs pos=\"0\"><a:srgbClr val=\"FFFFFF\"/></a:gs></a:gsLst><a:lin ang=\"0\"/></a:gradFill>", typeof(GradientFill))]
        [InlineData("<a:custGeom><a:pathLst/></a:custGeom>", typeof(CustomGeometry))]
        [InlineData("<a:effectLst/>", typeof(EffectList))]
        [InlineData("<a:ln><a:round/></a:ln>", typeof(RoundLineJoin))]
        [InlineData("<a:ln><a:bevel/></a:ln>", typeof(LineJoinBevel))]
        [InlineData("<a:ln><a:miter lim=\"800000\"/></a:ln>", typeof(MiterLineJoin))]
        [InlineData("<a:ln><a:custDash><a:ds d=\"100\" sp=\"50\"/></a:custDash></a:ln>", typeof(CustomDash))]
        public void InterfaceTypedShapeElementIsReadAsItsClass(string spPrContent, Type expected)
        {
            // The snippet is parsed through the chartSpace wrapper, and only its spPr child is
            // inspected.
            ShapeProperties shape = ReadChart("<c:spPr>" + spPrContent + "</c:spPr>").ShapeProperties;

            // Gathers the five interface-typed slots; Line is null-checked because only the ln
            // cases create it.
            object[] read = { shape.Fill, shape.Geometry, shape.Effect, shape.Line?.LineJoinProperty, shape.Line?.LineDashProperty };
            // Exactly one slot must hold an instance of the expected class, so a match landing in
            // the wrong slot as well would also fail.
            Assert.Single(read, element => element != null && element.GetType() == expected);
        }

        [Fact]
        public void CustomPathLineJoinAndDashDetailsReadBack()
        {
            // Parses the snippet, serializes it, and parses again, so every asserted detail has
            // passed through both reader and writer.
            ShapeProperties shape = ReadChart(ReadChart(
                "<c:spPr><a:custGeom><a:ahLst><a:ahPolar gdRefR=\"adj1\" minR=\"0\" maxR=\"50000\" gdRefAng=\"adj2\" minAng=\"0\" maxAng=\"21599999\"><a:pos x=\"hc\" y=\"t\"/></a:ahPolar></a:ahLst>"
                + "<a:cxnLst><a:cxn ang=\"3cd4\"><a:pos x=\"hc\" y=\"t\"/></a:cxn><a:cxn ang=\"0\"><a:pos x=\"r\" y=\"vc\"/></a:cxn></a:cxnLst><a:rect l=\"l\" t=\"t\" r=\"r\" b=\"b\"/><a:pathLst><a:path w=\"10\" h=\"20\"><a:moveTo><a:pt x=\"0\" y=\"0\"/></a:moveTo>"
                + "<a:cubicBezTo><a:pt x=\"1\" y=\"2\"/><a:pt x=\"3\" y=\"4\"/><a:pt x=\"5\" y=\"6\"/></a:cubicBezTo>"
                + "<a:arcTo wR=\"7\" hR=\"8\" stAng=\"0\" swAng=\"90\"/><a:close/></a:path></a:pathLst></a:custGeom>"
                + "<a:ln><a:custDash><a:ds d=\"100\" sp=\"50\"/><a:ds d=\"300\" sp=\"50\"/></a:custDash><a:miter lim=\"800000\"/></a:ln></c:spPr>").Serialize()).ShapeProperties;

            var geometry = (CustomGeometry)shape.Geometry;
            var polar = (PolarAdjustHandle)geometry.AdjustHandleList.Handles.Single();
            // Polar handle attributes are kept as strings, including the guide names and the
            // position's y value "t".
            Assert.Equal(("adj1", "50000", "adj2", "21599999", "t"), (polar.RadialAdjustmentGuide, polar.MaximalRadialAdjustment, polar.AngleAdjustmentGuide, polar.MaximalAngleAdjustment, polar.Position.YCoordinate));
            // Connection site angles stay text, so "3cd4" reads back unchanged next to "0".
            Assert.Equal(new[] { "3cd4", "0" }, geometry.ShapeConnectionSites.Sites.Select(c => c.Angle));
            Assert.Equal(("r", "b"), (geometry.ShapeConnectionSites.Sites[1].Position.XCoordinate, geometry.TextRectangle.Bottom));
            ShapePath path = geometry.ShapePaths.Paths.Single();
            Assert.Equal(20, path.Height);
            // Path commands must keep their order and map to distinct classes for moveTo,
            // cubicBezTo, arcTo and close.
            Assert.Equal(new[] { typeof(MovePathTo), typeof(DrawCubicBezierCurveTo), typeof(DrawArcTo), typeof(CloseShapePath) }, path.Elements.Select(e => e.GetType()));
            // The three control points of the cubic Bezier read back in order as x values "1",
            // "3", "5".
            Assert.Equal(new[] { "1", "3", "5" }, ((DrawCubicBezierCurveTo)path.Elements[1]).Point.Select(p => p.X));
            Assert.Equal("8", ((DrawArcTo)path.Elements[2]).HeightRadius);
            // Both dash stops are kept in order, and DashLength is nullable, so the expected array
            // is int?.
            Assert.Equal(new int?[] { 100, 300 }, ((CustomDash)shape.Line.LineDashProperty).DashStops.Select(d => d.DashLength));
            Assert.Equal(800000, ((MiterLineJoin)shape.Line.LineJoinProperty).Limit);
        }

        /// <summary>
        /// Checks schema order for optional chart-space and bar-chart members, including members
        /// set in a different order from the one written.
        /// </summary>
        [Fact]
        public void ChartSpaceAndBarChartOptionalsAreWrittenInSchemaOrderAndReadBack()
        {
            var bar = new BarChart
            {
                Direction = new NullableValue<ST_BarDir>(ST_BarDir.Bar),
                GapWidth = new NullableValue<uint>(50),
                Overlap = new NullableValue<int>(-20),
                Axis1Id = new RequiredValue<uint>(1),
                Axis2Id = new RequiredValue<uint>(2),
            };
            // One series line entry is added; the test later asserts that exactly one reads back.
            bar.SeriesLines.Add(new SeriesLine());
            var series = new BarSeries
            {
                Index = new RequiredValue<uint>(0),
                Order = new RequiredValue<uint>(0),
                DataLabels = new DataLabels(),
            };
            // A data label for point 0 placed at the outer end; its dLblPos element is asserted on
            // both sides of the round trip.
            series.DataLabels.Labels.Add(new DataLabel { Index = new RequiredValue<uint>(0), DataLabelPosition = new RequiredValue<ST_DLblPos>(ST_DLblPos.OutEnd) });
            bar.Series.Add(series);
            var plot = new PlotArea();
            plot.Charts.Add(bar);
            var space = new ChartSpace
            {
                Chart = new Chart { PlotArea = plot, BackWall = new Wall { Thickness = new Thickness { Value = 0 } } },
                PrintSettings = new PrintSettings(),
                UserShapes = new UserShapes { RelationshipId = "rId2" },
            };

            byte[] xml = space.Serialize();

            XElement root = XDocument.Load(new MemoryStream(xml)).Root;
            // printSettings and userShapes follow chart at the root in that order.
            Assert.Equal(new[] { "chart", "printSettings", "userShapes" }, ChildNames(root));
            Assert.Equal(new[] { "backWall", "plotArea" }, ChildNames(root.Element(XName.Get("chart", C))));
            XElement barXml = root.Descendants(XName.Get("barChart", C)).Single();
            // gapWidth, overlap and serLines come after the series and before the axis ids,
            // whatever order the properties were assigned in.
            Assert.Equal(new[] { "barDir", "ser", "gapWidth", "overlap", "serLines", "axId", "axId" }, ChildNames(barXml));
            Assert.Single(barXml.Descendants(XName.Get("dLblPos", C)));

            ChartSpace back = ReadChart(xml);
            var readBar = (BarChart)back.Chart.PlotArea.Charts.Single();
            // The negative overlap checks that the signed value is read back exactly.
            Assert.Equal(-20, readBar.Overlap.Value);
            Assert.Single(readBar.SeriesLines);
            Assert.Equal(ST_DLblPos.OutEnd, readBar.Series[0].DataLabels.Labels[0].DataLabelPosition.Value);
            Assert.Equal("rId2", back.UserShapes.RelationshipId);
        }
    }
}
