namespace DocumentFormat.OpenXml.Lite.DrawingML
{
    /// <summary>
    /// Marks a colour transform (alpha, lumMod, tint...) of a colour model.
    /// </summary>
    public interface IColorModelElement
    {
    }

    /// <summary>
    /// Marks a colour model (srgbClr, scrgbClr, hslClr, sysClr, schemeClr).
    /// </summary>
    public interface IColorElement
    {
    }

    /// <summary>
    /// Marks a fill (noFill, solidFill, gradFill, pattFill, blipFill, grpFill).
    /// </summary>
    public interface IFillProperty
    {
    }

    /// <summary>
    /// Marks a line fill (noFill, solidFill, gradFill, pattFill).
    /// </summary>
    public interface ILineFillProperty
    {
    }

    /// <summary>
    /// Marks a line dash (prstDash, custDash).
    /// </summary>
    public interface ILineDashProperty
    {
    }

    /// <summary>
    /// Marks a line join (round, bevel, miter).
    /// </summary>
    public interface ILineJoinProperty
    {
    }

    /// <summary>
    /// Marks an effect container (effectLst, effectDag).
    /// </summary>
    public interface IEffectProperty
    {
    }

    /// <summary>
    /// Marks an element of an effect container.
    /// </summary>
    public interface IContainerElement
    {
    }

    /// <summary>
    /// Marks an effect of a blip.
    /// </summary>
    public interface IBlipElement
    {
    }

    /// <summary>
    /// Marks a blip fill mode (tile, stretch).
    /// </summary>
    public interface IFillModeProperty
    {
    }

    /// <summary>
    /// Marks a gradient shade (lin, path).
    /// </summary>
    public interface IShadeProperty
    {
    }

    /// <summary>
    /// Marks a text autofit (normAutofit, spAutofit).
    /// </summary>
    public interface IAutoFit
    {
    }

    /// <summary>
    /// Marks a text body 3D property (sp3d, flatTx).
    /// </summary>
    public interface IBody3dProperty
    {
    }

    /// <summary>
    /// Marks a text run (r, br, fld).
    /// </summary>
    public interface IParagraphElement
    {
    }

    /// <summary>
    /// Marks a text spacing (spcPct, spcPts).
    /// </summary>
    public interface ISpacing
    {
    }

    /// <summary>
    /// Marks a bullet (buNone, buAutoNum, buChar, buBlip).
    /// </summary>
    public interface ITextBullet
    {
    }

    /// <summary>
    /// Marks a bullet colour (buClrTx, buClr).
    /// </summary>
    public interface ITextBulletColor
    {
    }

    /// <summary>
    /// Marks a bullet size (buSzTx, buSzPct, buSzPts).
    /// </summary>
    public interface ITextBulletSize
    {
    }

    /// <summary>
    /// Marks a bullet typeface (buFontTx, buFont).
    /// </summary>
    public interface ITextBulletTypeface
    {
    }

    /// <summary>
    /// Marks an underline line (uLnTx, uLn).
    /// </summary>
    public interface ITextUnderlineLine
    {
    }

    /// <summary>
    /// Marks an underline fill (uFillTx, uFill).
    /// </summary>
    public interface ITextUnderlineFill
    {
    }

    /// <summary>
    /// Marks a shape of a group shape.
    /// </summary>
    public interface IGroupShape
    {
    }

    /// <summary>
    /// Marks a shape geometry (prstGeom, custGeom).
    /// </summary>
    public interface IGeometry
    {
    }

    /// <summary>
    /// Marks a path command (moveTo, lnTo, arcTo, quadBezTo, cubicBezTo, close).
    /// </summary>
    public interface IPathElement
    {
    }

    /// <summary>
    /// Marks an adjust handle (ahXY, ahPolar).
    /// </summary>
    public interface IAdjustHandle
    {
    }

    /// <summary>
    /// Marks a media reference (audioCd, wavAudioFile, audioFile, videoFile, quickTimeFile).
    /// </summary>
    public interface IMediaElement
    {
    }

    /// <summary>
    /// Marks the data of chart categories (multiLvlStrRef, strRef, strLit, numRef, numLit).
    /// </summary>
    public interface ICategoryElement
    {
    }

    /// <summary>
    /// Marks the data of chart values (numRef, numLit).
    /// </summary>
    public interface IChartValueElement
    {
    }

    /// <summary>
    /// Marks a chart of a plot area (barChart, lineChart).
    /// </summary>
    public interface IChartElement
    {
    }

    /// <summary>
    /// Marks a chart text (strRef, rich).
    /// </summary>
    public interface IChartTextElement
    {
    }

    /// <summary>
    /// Marks a chart axis (catAx, valAx, dateAx).
    /// </summary>
    public interface IAxis
    {
    }

    /// <summary>
    /// Marks where an axis crosses (crosses, crossesAt).
    /// </summary>
    public interface IAxesCrossElement
    {
    }

    /// <summary>
    /// Marks a display unit (custUnit, builtInUnit).
    /// </summary>
    public interface IDisplayUnit
    {
    }

    /// <summary>
    /// Marks the content of a legend entry (delete, txPr).
    /// </summary>
    public interface ILegendEntry
    {
    }
}
