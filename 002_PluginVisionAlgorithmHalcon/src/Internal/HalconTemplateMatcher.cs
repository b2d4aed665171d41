/*
 * Builds Halcon shape models from a template image and finds their occurrences in later images.
 * CreateTemplateAsync converts the template to grey and optionally restricts it to a rectangular
 * ROI. It then creates the model with defaults that entries in the options' Parameters dictionary
 * override, and wraps the model handle in a private TemplateModel subclass. That subclass owns the
 * handle: MatchAsync searches with it and turns Halcon's row, column, angle and score tuples into
 * MatchResult values. Dispose clears the handle once, after which matching throws
 * ObjectDisposedException.
 */
using System.Globalization;
using HalconDotNet;
using BRAVANIA.Vision.Abstractions;
using BRAVANIA.Vision.Models;

namespace Plugin.Vision.Algorithm.Halcon.Internal;

internal sealed class HalconTemplateMatcher : ITemplateMatcher, IVisionAlgorithm
{
    public VisionAlgorithmDescriptor Descriptor { get; } = new()
    {
        Id = "halcon-template-matcher",
        Name = "Halcon Shape Template Matcher",
        Provider = "HalconDotNet",
        Capabilities = VisionAlgorithmCapability.TemplateMatching,
        RequiresLicense = true,
        Metadata = new Dictionary<string, string>
        {
            ["Engine"] = "HalconDotNet",
            ["SupportsRotation"] = "true",
            ["SupportsScale"] = "false"
        }
    };

    public Task<TemplateModel> CreateTemplateAsync(
        CapturedImage templateImage,
        TemplateCreateOptions options,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(templateImage);
        ArgumentNullException.ThrowIfNull(options);
        cancellationToken.ThrowIfCancellationRequested();

        using HObject gray = HalconImageConvert.ToGrayHObject(templateImage);
        HObject searchRegion = HalconImageConvert.ApplyRectangleRegion(gray, options.Region);
        try
        {
            // Without rotation, both angle defaults are 0, which fixes the model at one
            // orientation. With rotation, the range starts at -π and spans 2π, a full turn.
            // Explicit AngleStart or AngleExtent parameters override these defaults in either
            // case.
            double angleStart = ResolveDouble(
                options.Parameters,
                "AngleStart",
                options.AllowRotation ? -Math.PI : 0.0);
            double angleExtent = ResolveDouble(
                options.Parameters,
                "AngleExtent",
                options.AllowRotation ? Math.PI * 2.0 : 0.0);
            // Tuning values not given in Parameters default to Halcon's auto settings and the
            // use_polarity metric.
            HOperatorSet.CreateShapeModel(
                searchRegion,
                ResolveParameter(options.Parameters, "NumLevels", "auto"),
                angleStart,
                angleExtent,
                ResolveParameter(options.Parameters, "AngleStep", "auto"),
                ResolveParameter(options.Parameters, "Optimization", "auto"),
                ResolveParameter(options.Parameters, "Metric", "use_polarity"),
                ResolveParameter(options.Parameters, "Contrast", "auto"),
                ResolveParameter(options.Parameters, "MinContrast", "auto"),
                out HTuple modelId);

            // Recorded on the model so callers can read the template size, the effective angle
            // range and the metric used at creation.
            var parameters = new Dictionary<string, object?>
            {
                ["Width"] = templateImage.Width,
                ["Height"] = templateImage.Height,
                ["AllowRotation"] = options.AllowRotation,
                ["AngleStart"] = angleStart,
                ["AngleExtent"] = angleExtent,
                ["Metric"] = ResolveParameter(options.Parameters, "Metric", "use_polarity").ToString()
            };

            return Task.FromResult<TemplateModel>(new HalconTemplateModel(
                modelId,
                Descriptor,
                parameters));
        }
        finally
        {
            searchRegion.Dispose();
        }
    }

    private static List<MatchResult> ToMatches(
        HTuple rows,
        HTuple columns,
        HTuple angles,
        HTuple scores)
    {
        var results = new List<MatchResult>();
        // The loop is driven by the score count. Column maps to X and row to Y, and Scale is fixed
        // at 1 because the model is created without scaling.
        for (int index = 0; index < scores.Length; index++)
        {
            results.Add(new MatchResult
            {
                X = columns[index].D,
                Y = rows[index].D,
                Angle = angles[index].D,
                Scale = 1,
                Score = scores[index].D
            });
        }

        return results;
    }

    private static HTuple ResolveParameter(
        IReadOnlyDictionary<string, object?> parameters,
        string name,
        object defaultValue)
    {
        // A key that is present but null counts as missing, so the default is used.
        return parameters.TryGetValue(name, out object? value) && value is not null
            ? new HTuple(value)
            : new HTuple(defaultValue);
    }

    private static double ResolveDouble(
        IReadOnlyDictionary<string, object?> parameters,
        string name,
        double defaultValue)
    {
        if (!parameters.TryGetValue(name, out object? value) || value is null)
        {
            return defaultValue;
        }

        // Invariant culture means a string parameter such as "0.5" is parsed with a dot separator
        // whatever the current culture. A value that cannot be converted throws.
        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }

    private sealed class HalconTemplateModel : TemplateModel
    {
        private HTuple? _modelId;

        public HalconTemplateModel(
            HTuple modelId,
            VisionAlgorithmDescriptor owner,
            IReadOnlyDictionary<string, object?> metadata)
            : base(owner, metadata)
        {
            _modelId = modelId;
        }

        public override Task<MultiMatchResult> MatchAsync(
            CapturedImage searchImage,
            TemplateMatchOptions options,
            CancellationToken cancellationToken = default)
        {
            ArgumentNullException.ThrowIfNull(searchImage);
            ArgumentNullException.ThrowIfNull(options);
            cancellationToken.ThrowIfCancellationRequested();

            // A null handle means Dispose has already run.
            HTuple modelId = _modelId ?? throw new ObjectDisposedException(nameof(HalconTemplateModel));
            using HObject gray = HalconImageConvert.ToGrayHObject(searchImage);
            using HObject searchRegion = HalconImageConvert.ApplyRectangleRegion(gray, options.SearchRegion);
            // Matching defaults differ from creation defaults: a full-turn search range,
            // least_squares subpixel refinement, 0 for NumLevels and greediness 0.9. A MaxCount
            // below 1 is raised to 1.
            HOperatorSet.FindShapeModel(
                searchRegion,
                modelId,
                ResolveDouble(options.Parameters, "AngleStart", -Math.PI),
                ResolveDouble(options.Parameters, "AngleExtent", Math.PI * 2.0),
                options.MinScore,
                Math.Max(1, options.MaxCount),
                options.MaxOverlap,
                ResolveParameter(options.Parameters, "SubPixel", "least_squares"),
                ResolveParameter(options.Parameters, "NumLevels", 0),
                ResolveDouble(options.Parameters, "Greediness", 0.9),
                out HTuple rows,
                out HTuple columns,
                out HTuple angles,
                out HTuple scores);

            return Task.FromResult(new MultiMatchResult
            {
                Matches = ToMatches(rows, columns, angles, scores)
            });
        }

        /// <summary>
        /// The field is cleared before the Halcon call, so a second Dispose returns early and
        /// ClearShapeModel is never reached twice, even if the first call throws. The handle tuple
        /// is disposed in the finally block.
        /// </summary>
        public override void Dispose()
        {
            HTuple? modelId = _modelId;
            if (modelId is null)
            {
                return;
            }

            _modelId = null;
            try
            {
                HOperatorSet.ClearShapeModel(modelId);
            }
            finally
            {
                modelId.Dispose();
            }
        }
    }
}
