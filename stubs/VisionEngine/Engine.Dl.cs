// Stand-in for the native vision engine: deep-learning layers and models, dictionaries, pruning,
// and the generic shape model. They keep what was put in and give it back; nothing is trained or
// inferred, but for the generic shape model, which matches with the shape-based search.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VisionEngine
{
  public static partial class Engine
  {
    /// <summary>A layer: its type, name, input layers, own parameters and generic name/value pairs.</summary>
    sealed class Layer : IHandleEntry
    {
      public string Type, Name;
      public List<Layer> Inputs = new List<Layer>();
      public Dictionary<string, object[]> Params = new Dictionary<string, object[]>();
      public string SemType { get { return "dl_layer"; } }

      public Layer Copy(Dictionary<Layer, Layer> copies)
      {
        if (!copies.TryGetValue(this, out Layer copy))
        {
          copy = new Layer { Type = Type, Name = Name, Params = new Dictionary<string, object[]>(Params) };
          copies[this] = copy;
          copy.Inputs = Inputs.Select(i => i.Copy(copies)).ToList();
        }
        return copy;
      }

      public object[] Get(string name)
      {
        if (name == "name") return new object[] { Name };
        if (name == "type") return new object[] { Type };
        if (name == "input_layer_names") return Inputs.Select(i => (object)i.Name).ToArray();
        return Params.TryGetValue(name, out object[] value) ? value
          : throw new EngineException(WrongValue, "Layer '" + Name + "' has no parameter '" + name + "'");
      }
    }

    sealed class DlModel : IHandleEntry
    {
      public List<Layer> Layers;
      public string SemType { get { return "dl_model"; } }

      public Layer Find(string name)
      {
        return Layers.FirstOrDefault(l => l.Name == name) ?? throw new EngineException(WrongValue, "The model has no layer '" + name + "'");
      }
    }

    sealed class Dict : IHandleEntry
    {
      public Dictionary<string, object[]> Entries = new Dictionary<string, object[]>();
      public string SemType { get { return "dict"; } }
    }

    sealed class Pruning : IHandleEntry
    {
      public IntPtr Model;
      public Dictionary<string, object[]> Params = new Dictionary<string, object[]>();
      public int Batches;
      public string SemType { get { return "dl_pruning"; } }
    }

    /// <summary>For each create_dl_layer_* operator: the layer type, then what each control input slot holds.</summary>
    static readonly Dictionary<int, string[]> layerOperators = new Dictionary<int, string[]>
    {
      { 2215, new[] { "activation", "input", "layer_name", "activation_type", "gen_param_name", "gen_param_value" } },
      { 2216, new[] { "batch_normalization", "input", "layer_name", "momentum", "epsilon", "activation", "gen_param_name", "gen_param_value" } },
      { 2217, new[] { "class_id_conversion", "input", "layer_name", "conversion_mode", "gen_param_name", "gen_param_value" } },
      { 2218, new[] { "concat", "input", "layer_name", "axis", "gen_param_name", "gen_param_value" } },
      { 2219, new[] { "convolution", "input", "layer_name", "kernel_size", "dilation", "stride", "num_kernel", "groups", "padding", "activation", "gen_param_name", "gen_param_value" } },
      { 2220, new[] { "dense", "input", "layer_name", "num_out", "gen_param_name", "gen_param_value" } },
      { 2221, new[] { "depth_max", "input", "layer_name", "depth_max_mode", "gen_param_name", "gen_param_value" } },
      { 2222, new[] { "dropout", "input", "layer_name", "probability", "gen_param_name", "gen_param_value" } },
      { 2223, new[] { "elementwise", "input", "layer_name", "operation", "coefficients", "gen_param_name", "gen_param_value" } },
      { 2224, new[] { "input", "layer_name", "shape", "gen_param_name", "gen_param_value" } },
      { 2225, new[] { "loss_cross_entropy", "input", "input", "input", "layer_name", "loss_weight", "gen_param_name", "gen_param_value" } },
      { 2226, new[] { "loss_ctc", "input", "input", "input", "input", "layer_name", "gen_param_name", "gen_param_value" } },
      { 2227, new[] { "loss_distance", "input", "input", "input", "layer_name", "distance_type", "loss_weight", "gen_param_name", "gen_param_value" } },
      { 2228, new[] { "loss_focal", "input", "input", "input", "input", "layer_name", "loss_weight", "gamma", "class_weights", "type", "gen_param_name", "gen_param_value" } },
      { 2229, new[] { "loss_huber", "input", "input", "input", "input", "layer_name", "loss_weight", "beta", "gen_param_name", "gen_param_value" } },
      { 2230, new[] { "lrn", "input", "layer_name", "local_size", "alpha", "beta", "k", "norm_region", "gen_param_name", "gen_param_value" } },
      { 2231, new[] { "pooling", "input", "layer_name", "kernel_size", "stride", "padding", "mode", "gen_param_name", "gen_param_value" } },
      { 2232, new[] { "reshape", "input", "layer_name", "shape", "gen_param_name", "gen_param_value" } },
      { 2233, new[] { "softmax", "input", "layer_name", "gen_param_name", "gen_param_value" } },
      { 2234, new[] { "transposed_convolution", "input", "layer_name", "kernel_size", "stride", "kernel_depth", "groups", "padding", "gen_param_name", "gen_param_value" } },
      { 2235, new[] { "zoom_factor", "input", "layer_name", "scale_width", "scale_height", "interpolation", "align_corners", "gen_param_name", "gen_param_value" } },
      { 2236, new[] { "zoom_size", "input", "layer_name", "width", "height", "interpolation", "align_corners", "gen_param_name", "gen_param_value" } },
      { 2237, new[] { "zoom_to_layer_size", "input", "input", "layer_name", "interpolation", "align_corners", "gen_param_name", "gen_param_value" } },
      { 2267, new[] { "permutation", "input", "layer_name", "permutation", "gen_param_name", "gen_param_value" } },
      { 2274, new[] { "depth_to_space", "input", "layer_name", "block_size", "mode", "gen_param_name", "gen_param_value" } },
      { 2275, new[] { "identity", "input", "layer_name", "gen_param_name", "gen_param_value" } },
      { 2292, new[] { "matmul", "input", "input", "layer_name", "gen_param_name", "gen_param_value" } },
      { 2298, new[] { "reduce", "input", "layer_name", "operation", "axes", "gen_param_name", "gen_param_value" } },
    };

    static void CreateLayer(Frame f)
    {
      string[] slots = layerOperators[f.Operator];
      var layer = new Layer { Type = slots[0] };
      object[] genNames = new object[0], genValues = new object[0];
      for (int slot = 0; slot < slots.Length - 1; slot++)
      {
        string what = slots[slot + 1];
        object[] values = f.In(slot);
        if (what == "input")
          layer.Inputs.AddRange(values.Select(v => HandleOf<Layer>(ToHandle(v))));
        else if (what == "layer_name")
          layer.Name = (string)values[0];
        else if (what == "gen_param_name")
          genNames = values;
        else if (what == "gen_param_value")
          genValues = values;
        else
          layer.Params[what] = values;
      }
      if (genNames.Length != genValues.Length)
        throw new EngineException(WrongValue, "Generic parameter names and values differ in number");
      for (int i = 0; i < genNames.Length; i++)
        if (Convert.ToString(genNames[i]) != "")
          layer.Params[Convert.ToString(genNames[i])] = new[] { genValues[i] };
      f.Out(0, NewHandle(layer));
      if (f.Operator == 2221)
        f.Out(1, NewHandle(new Layer { Type = layer.Type, Name = layer.Name + "_value", Inputs = layer.Inputs, Params = layer.Params }));
    }

    static bool LayerOperator(int number, out Action<Frame> op)
    {
      op = layerOperators.ContainsKey(number) ? CreateLayer : (Action<Frame>)null;
      return op != null;
    }

    [Op(2241)]
    static void GetDlLayerParam(Frame f) { f.Out(0, HandleOf<Layer>(f.H(0)).Get(f.S(1))); }

    /// <summary>The model holds its own copy of every layer that the output layers are made from.</summary>
    [Op(2238)]
    static void CreateDlModel(Frame f)
    {
      var copies = new Dictionary<Layer, Layer>();
      foreach (object output in f.In(0))
        HandleOf<Layer>(ToHandle(output)).Copy(copies);
      f.Out(0, NewHandle(new DlModel { Layers = copies.Values.ToList() }));
    }

    [Op(2242)]
    static void GetDlModelLayer(Frame f)
    {
      DlModel model = HandleOf<DlModel>(f.H(0));
      f.Out(0, f.In(1).Select(name => (object)NewHandle(model.Find((string)name).Copy(new Dictionary<Layer, Layer>()))).ToArray());
    }

    [Op(2245)]
    static void GetDlModelLayerParam(Frame f) { f.Out(0, HandleOf<DlModel>(f.H(0)).Find(f.S(1)).Get(f.S(2))); }

    [Op(2251)]
    static void SetDlModelLayerParam(Frame f)
    {
      Layer layer = HandleOf<DlModel>(f.H(0)).Find(f.S(1));
      string name = f.S(2);
      if (name == "name" || name == "type")
        throw new EngineException(WrongValue, "The layer's " + name + " can't be set");
      layer.Params[name] = f.In(3);
    }

    [Op(2143)]
    static void CreateDict(Frame f) { f.Out(0, NewHandle(new Dict())); }

    [Op(2164)]
    static void SetDictTuple(Frame f) { HandleOf<Dict>(f.H(0)).Entries[f.S(1)] = f.In(2); }

    [Op(2149)]
    static void GetDictTuple(Frame f)
    {
      f.Out(0, HandleOf<Dict>(f.H(0)).Entries.TryGetValue(f.S(1), out object[] values) ? values
        : throw new EngineException(WrongValue, "The dictionary has no key '" + f.S(1) + "'"));
    }

    [Op(2202)]
    static void CreateDlPruning(Frame f)
    {
      var pruning = new Pruning { Model = f.H(0) };
      HandleOf<DlModel>(pruning.Model);
      pruning.Params["mode"] = new object[] { f.S(1) };
      foreach (var entry in HandleOf<Dict>(f.H(2)).Entries)
        pruning.Params[entry.Key] = entry.Value;
      f.Out(0, NewHandle(pruning));
    }

    [Op(2207)]
    static void GetDlPruningParam(Frame f)
    {
      Pruning pruning = HandleOf<Pruning>(f.H(0));
      string name = f.S(1);
      f.Out(0, name == "num_batches" ? new object[] { pruning.Batches }
        : pruning.Params.TryGetValue(name, out object[] value) ? value
        : throw new EngineException(WrongValue, "The pruning has no parameter '" + name + "'"));
    }

    [Op(2211)]
    static void SetDlPruningParam(Frame f) { HandleOf<Pruning>(f.H(0)).Params[f.S(1)] = f.In(2); }

    [Op(2199)]
    static void AddDlPruningBatch(Frame f)
    {
      HandleOf<DlModel>(f.H(0));
      Pruning pruning = HandleOf<Pruning>(f.H(1));
      foreach (object sample in f.In(2))
        HandleOf<Dict>(ToHandle(sample));
      // Only the batch count grows, after the handles are checked. The samples' contents are never
      // read, whereas the real engine gathers from each batch the data that the pruning later
      // works from.
      pruning.Batches++;
    }

    /// <summary>A generic shape model: its parameters and template, and the shape model trained from them.</summary>
    sealed class GenericShapeModel : IHandleEntry
    {
      public Dictionary<string, object[]> Params = new Dictionary<string, object[]>();
      public Image Template;
      public ShapeModel Model;
      public string SemType { get { return "shape_model"; } }

      public double Param(string name, double fallback)
      {
        return Params.TryGetValue(name, out object[] v) && v.Length > 0 ? ToDouble(v[0]) : fallback;
      }
    }

    sealed class GenericResult : IHandleEntry
    {
      public List<Match> Matches;
      public ShapeModel Model;
      public string SemType { get { return "generic_shape_model_result"; } }

      public IEnumerable<Match> Select(object[] selector)
      {
        if (selector.Length == 1 && selector[0] as string == "all")
          return Matches;
        return selector.Select(i => (int)ToDouble(i)).Select(k => k >= 0 && k < Matches.Count ? Matches[k]
          : throw new EngineException(WrongValue, "There is no match " + k)).ToList();
      }
    }

    [Op(2239)]
    static void CreateGenericShapeModel(Frame f) { f.Out(0, NewHandle(new GenericShapeModel())); }

    [Op(2253)]
    static void SetGenericShapeModelObject(Frame f)
    {
      if (f.S(1) != "template")
        throw new EngineException(WrongValue, "Object '" + f.S(1) + "' can't be set, only 'template'");
      HandleOf<GenericShapeModel>(f.H(0)).Template = Images(f, 1).First();
    }

    [Op(2254)]
    static void SetGenericShapeModelParam(Frame f)
    {
      GenericShapeModel model = HandleOf<GenericShapeModel>(f.H(0));
      object[] names = f.In(1), values = f.In(2);
      for (int i = 0; i < names.Length; i++)
        model.Params[Convert.ToString(names[i])] = new[] { values[Math.Min(i, values.Length - 1)] };
    }

    [Op(2255)]
    static void TrainGenericShapeModel(Frame f)
    {
      GenericShapeModel model = HandleOf<GenericShapeModel>(f.H(0));
      Image template = f.ObjectIn.TryGetValue(1, out IntPtr key) && key != IntPtr.Zero ? Images(f, 1).First() : model.Template
        ?? throw new EngineException(WrongValue, "The generic shape model has no template");
      double start = model.Param("angle_start", -Math.PI), end = model.Param("angle_end", Math.PI);
      // Of the stored parameters, only angle_start, angle_end and num_levels shape the training
      // here, and only min_score, num_matches and max_overlap are read by the search. Any other
      // name, such as a scale range or a contrast, is kept but has no effect, while the real
      // engine applies it.
      model.Model = Configure(ModelFromImage(template, null, null, false, 5), start, end - start, (int)model.Param("num_levels", 0));
    }

    [Op(2240)]
    static void FindGenericShapeModel(Frame f)
    {
      Image image = Images(f, 1).First();
      var matches = new List<Match>();
      ShapeModel trained = null;
      foreach (object handle in f.In(0))
      {
        GenericShapeModel model = HandleOf<GenericShapeModel>(ToHandle(handle));
        trained = model.Model ?? throw new EngineException(WrongValue, "The generic shape model is not trained");
        matches.AddRange(FindModel(image, trained, trained.AngleStart, trained.AngleExtent, model.Param("min_score", 0.5),
          (int)model.Param("num_matches", 1), model.Param("max_overlap", 0.5), true, 0));
      }
      f.Out(0, NewHandle(new GenericResult { Matches = matches, Model = trained }));
      f.Out(1, matches.Count);
    }

    [Op(2248)]
    static void GetGenericShapeModelResult(Frame f)
    {
      IEnumerable<Match> matches = HandleOf<GenericResult>(f.H(0)).Select(f.In(1));
      // Only these four results are answered in this stub. The real engine also offers others,
      // such as a 2D transformation per match, and these throw here.
      switch (f.S(2))
      {
        case "row": f.Out(0, matches.Select(m => (object)m.Row).ToArray()); break;
        case "column": f.Out(0, matches.Select(m => (object)m.Col).ToArray()); break;
        case "angle": f.Out(0, matches.Select(m => (object)m.Angle).ToArray()); break;
        case "score": f.Out(0, matches.Select(m => (object)m.Score).ToArray()); break;
        default: throw new EngineException(WrongValue, "Result '" + f.S(2) + "' is not available");
      }
    }

    /// <summary>The model's contours laid onto each selected match.</summary>
    [Op(2249)]
    static void GetGenericShapeModelResultObject(Frame f)
    {
      GenericResult result = HandleOf<GenericResult>(f.H(0));
      if (f.S(2) != "contours")
        throw new EngineException(WrongValue, "Result object '" + f.S(2) + "' is not available");
      f.OutObjects(1, result.Select(f.In(1)).SelectMany(m => result.Model.Contours.Select(c => (object)new Contour(
        c.Rows.Select((r, i) => m.Row + Math.Cos(m.Angle) * r - Math.Sin(m.Angle) * c.Cols[i]).ToArray(),
        c.Rows.Select((r, i) => m.Col + Math.Sin(m.Angle) * r + Math.Cos(m.Angle) * c.Cols[i]).ToArray()))));
    }
  }
}
