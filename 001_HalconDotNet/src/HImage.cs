/*
 * Exposes native image operators as methods on HImage, and every method follows the same sequence.
 * PreCall takes a procedure index and returns an environment pointer. The Store calls fill input
 * slots, InitOCT prepares output slots, and CallProcedure runs the operator. LoadNew or Load then
 * turns the outputs into managed objects before PostCall receives the final status. Object slots
 * and control slots are numbered independently, and every method except DumpWindowImage places the
 * calling image in object input slot 1. HTuple arguments are unpinned after the call, and
 * GC.KeepAlive keeps every managed object passed in reachable until loading has finished.
 */
using System;
namespace HalconDotNet
{
  public partial class HImage : HObject, System.Runtime.Serialization.ISerializable, ICloneable
  {
    /// <summary>
    /// Passes this image and three more as object inputs 1 to 4 to one native operator and returns
    /// its single object output as a new HImage.
    /// </summary>
    public HImage Compose4(HImage image2, HImage image3, HImage image4)
    {
      // The pointer from PreCall must be handed to every later Store, InitOCT, CallProcedure, load
      // and PostCall in this method, because all of them act on this one call environment.
      IntPtr env = HalconAPI.PreCall(1124);
      // The receiving image always goes into object input slot 1, and the extra images follow in
      // slots 2 to 4, so the order of the arguments decides the slot order.
      this.Store(env, 1);
      HalconAPI.Store(env, 2, (HObjectBase)image2);
      HalconAPI.Store(env, 3, (HObjectBase)image3);
      HalconAPI.Store(env, 4, (HObjectBase)image4);
      // Only one output object slot is prepared, numbered 1 in the output sequence, which is
      // separate from the input slot that carries the same number.
      HalconAPI.InitOCT(env, 1);
      // The status is not tested here; it is passed into LoadNew, which returns the status that
      // PostCall finally receives.
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      // LoadNew builds a fresh HImage from output slot 1 instead of reloading this instance, so
      // the caller gets a separate object.
      int procResult = this.LoadNew(env, 1, err, out image1);
      // PostCall is given the status returned by the load rather than the raw err, so what it
      // receives has passed through both the call and the load.
      HalconAPI.PostCall(env, procResult);
      // GC.KeepAlive keeps each managed input reachable up to this point, so none can be collected
      // while the native call or the load still works with it; an input used only as an argument
      // would otherwise be eligible for collection mid-call.
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)image2);
      GC.KeepAlive((object)image3);
      GC.KeepAlive((object)image4);
      return image1;
    }
    /// <summary>
    /// Same pattern as Compose4 with two extra images in object slots 2 and 3, and each image
    /// passed in gets its own GC.KeepAlive.
    /// </summary>
    public HImage Compose3(HImage image2, HImage image3)
    {
      IntPtr env = HalconAPI.PreCall(1125);
      this.Store(env, 1);
      HalconAPI.Store(env, 2, (HObjectBase)image2);
      HalconAPI.Store(env, 3, (HObjectBase)image3);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)image2);
      GC.KeepAlive((object)image3);
      return image1;
    }
    /// <summary>
    /// Smallest form of the compose pattern: this image in object slot 1, image2 in slot 2, and one
    /// output.
    /// </summary>
    public HImage Compose2(HImage image2)
    {
      IntPtr env = HalconAPI.PreCall(1126);
      this.Store(env, 1);
      HalconAPI.Store(env, 2, (HObjectBase)image2);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)image2);
      return image1;
    }
    /// <summary>
    /// Sends this image as the only input and receives seven object outputs. The first is returned,
    /// and the other six come back through the out parameters in slot order, image2 from slot 2 up
    /// to image7 from slot 7.
    /// </summary>
    public HImage Decompose7(out HImage image2, out HImage image3, out HImage image4, out HImage image5, out HImage image6, out HImage image7)
    {
      IntPtr env = HalconAPI.PreCall(1127);
      this.Store(env, 1);
      // Each output slot from 1 to 7 gets an InitOCT before CallProcedure, one for every result
      // that is later loaded.
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      HalconAPI.InitOCT(env, 3);
      HalconAPI.InitOCT(env, 4);
      HalconAPI.InitOCT(env, 5);
      HalconAPI.InitOCT(env, 6);
      HalconAPI.InitOCT(env, 7);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      // The status is chained through all seven loads in slot order, each LoadNew taking the
      // previous result, so the value reaching PostCall has passed through every load.
      int procResult = this.LoadNew(env, 1, err, out image1);
      procResult = this.LoadNew(env, 2, procResult, out image2);
      procResult = this.LoadNew(env, 3, procResult, out image3);
      procResult = this.LoadNew(env, 4, procResult, out image4);
      procResult = this.LoadNew(env, 5, procResult, out image5);
      procResult = this.LoadNew(env, 6, procResult, out image6);
      procResult = this.LoadNew(env, 7, procResult, out image7);
      HalconAPI.PostCall(env, procResult);
      // Only this needs KeepAlive here because it is the only managed object passed in; the
      // outputs are new objects held by the caller.
      GC.KeepAlive((object)this);
      return image1;
    }
    /// <summary>
    /// Six-output form of the decompose pattern: slot 1 is returned and slots 2 to 6 fill image2 to
    /// image6.
    /// </summary>
    public HImage Decompose6(out HImage image2, out HImage image3, out HImage image4, out HImage image5, out HImage image6)
    {
      IntPtr env = HalconAPI.PreCall(1128);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      HalconAPI.InitOCT(env, 3);
      HalconAPI.InitOCT(env, 4);
      HalconAPI.InitOCT(env, 5);
      HalconAPI.InitOCT(env, 6);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      procResult = this.LoadNew(env, 2, procResult, out image2);
      procResult = this.LoadNew(env, 3, procResult, out image3);
      procResult = this.LoadNew(env, 4, procResult, out image4);
      procResult = this.LoadNew(env, 5, procResult, out image5);
      procResult = this.LoadNew(env, 6, procResult, out image6);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image1;
    }
    /// <summary>
    /// Five-output form: slot 1 is returned and slots 2 to 5 fill image2 to image5, each load
    /// taking the status from the one before.
    /// </summary>
    public HImage Decompose5(out HImage image2, out HImage image3, out HImage image4, out HImage image5)
    {
      IntPtr env = HalconAPI.PreCall(1129);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      HalconAPI.InitOCT(env, 3);
      HalconAPI.InitOCT(env, 4);
      HalconAPI.InitOCT(env, 5);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      procResult = this.LoadNew(env, 2, procResult, out image2);
      procResult = this.LoadNew(env, 3, procResult, out image3);
      procResult = this.LoadNew(env, 4, procResult, out image4);
      procResult = this.LoadNew(env, 5, procResult, out image5);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image1;
    }
    /// <summary>
    /// Four-output form: slot 1 is returned and slots 2 to 4 fill image2 to image4.
    /// </summary>
    public HImage Decompose4(out HImage image2, out HImage image3, out HImage image4)
    {
      IntPtr env = HalconAPI.PreCall(1130);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      HalconAPI.InitOCT(env, 3);
      HalconAPI.InitOCT(env, 4);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      procResult = this.LoadNew(env, 2, procResult, out image2);
      procResult = this.LoadNew(env, 3, procResult, out image3);
      procResult = this.LoadNew(env, 4, procResult, out image4);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image1;
    }
    /// <summary>
    /// Three-output form: slot 1 is returned and slots 2 and 3 fill image2 and image3.
    /// </summary>
    public HImage Decompose3(out HImage image2, out HImage image3)
    {
      IntPtr env = HalconAPI.PreCall(1131);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      HalconAPI.InitOCT(env, 3);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      procResult = this.LoadNew(env, 2, procResult, out image2);
      procResult = this.LoadNew(env, 3, procResult, out image3);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image1;
    }
    /// <summary>
    /// Two-output form: slot 1 is returned and slot 2 fills image2.
    /// </summary>
    public HImage Decompose2(out HImage image2)
    {
      IntPtr env = HalconAPI.PreCall(1132);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      procResult = this.LoadNew(env, 2, procResult, out image2);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image1;
    }
    /// <summary>
    /// Returns its result as a control tuple rather than as an image object.
    /// </summary>
    public HTuple CountChannels()
    {
      IntPtr env = HalconAPI.PreCall(1133);
      this.Store(env, 1);
      // Output control slot 0 is prepared instead of an object slot, because the result is read
      // back as numbers.
      HalconAPI.InitOCT(env, 0);
      int err = HalconAPI.CallProcedure(env);
      HTuple tuple;
      // HTuple.LoadNew reads control output 0 with type INTEGER, so the tuple the caller receives
      // holds integer values.
      int procResult = HTuple.LoadNew(env, 0, HTupleType.INTEGER, err, out tuple);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return tuple;
    }
    /// <summary>
    /// Stores this image and the given image as object inputs 1 and 2 and returns a new image from
    /// object output 1; both inputs are kept alive until the load is done.
    /// </summary>
    public HImage AppendChannel(HImage image)
    {
      IntPtr env = HalconAPI.PreCall(1134);
      this.Store(env, 1);
      HalconAPI.Store(env, 2, (HObjectBase)image);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image1;
      int procResult = this.LoadNew(env, 1, err, out image1);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)image);
      return image1;
    }
    public HImage AccessChannel(int channel)
    {
      IntPtr env = HalconAPI.PreCall(1135);
      this.Store(env, 1);
      // The channel number goes into control input slot 0 as a single integer. Control slots are
      // numbered apart from object slots, so slot 0 does not clash with the image in object slot
      // 1.
      HalconAPI.StoreI(env, 0, channel);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Tuple overload: the six tuples fill control slots 0 to 5 and width and height fill slots 6
    /// and 7 as integers, so each of the first six can carry several values where the scalar
    /// overload passes exactly one.
    /// </summary>
    public HImage TileImagesOffset(HTuple offsetRow, HTuple offsetCol, HTuple row1, HTuple col1, HTuple row2, HTuple col2, int width, int height)
    {
      IntPtr env = HalconAPI.PreCall(1136);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, offsetRow);
      HalconAPI.Store(env, 1, offsetCol);
      HalconAPI.Store(env, 2, row1);
      HalconAPI.Store(env, 3, col1);
      HalconAPI.Store(env, 4, row2);
      HalconAPI.Store(env, 5, col2);
      HalconAPI.StoreI(env, 6, width);
      HalconAPI.StoreI(env, 7, height);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      // The six tuples are unpinned only after CallProcedure returns, since the native call reads
      // the stored tuple data; width and height were stored through StoreI and have nothing to
      // unpin.
      HalconAPI.UnpinTuple(offsetRow);
      HalconAPI.UnpinTuple(offsetCol);
      HalconAPI.UnpinTuple(row1);
      HalconAPI.UnpinTuple(col1);
      HalconAPI.UnpinTuple(row2);
      HalconAPI.UnpinTuple(col2);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Scalar overload that passes the same procedure index to PreCall, so it runs the same native
    /// operator; every argument goes through StoreI, so nothing is unpinned.
    /// </summary>
    public HImage TileImagesOffset(int offsetRow, int offsetCol, int row1, int col1, int row2, int col2, int width, int height)
    {
      IntPtr env = HalconAPI.PreCall(1136);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, offsetRow);
      HalconAPI.StoreI(env, 1, offsetCol);
      HalconAPI.StoreI(env, 2, row1);
      HalconAPI.StoreI(env, 3, col1);
      HalconAPI.StoreI(env, 4, row2);
      HalconAPI.StoreI(env, 5, col2);
      HalconAPI.StoreI(env, 6, width);
      HalconAPI.StoreI(env, 7, height);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    public HImage TileImages(int numColumns, string tileOrder)
    {
      IntPtr env = HalconAPI.PreCall(1137);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, numColumns);
      // The tile order goes in as a string through StoreS at control slot 1, after the column
      // count at slot 0.
      HalconAPI.StoreS(env, 1, tileOrder);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Same argument layout as TileImages, the column count at slot 0 and the order string at slot
    /// 1, but it passes a different procedure index to PreCall, so a different native operator
    /// runs.
    /// </summary>
    public HImage TileChannels(int numColumns, string tileOrder)
    {
      IntPtr env = HalconAPI.PreCall(1138);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, numColumns);
      HalconAPI.StoreS(env, 1, tileOrder);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Takes no arguments beyond this image and returns a new image from object output 1.
    /// </summary>
    public HImage CropDomain()
    {
      IntPtr env = HalconAPI.PreCall(1139);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Tuple overload: row1, column1, row2 and column2 go into control slots 0 to 3 in that order
    /// and are unpinned after the call, so swapping two arguments swaps their slots.
    /// </summary>
    public HImage CropRectangle1(HTuple row1, HTuple column1, HTuple row2, HTuple column2)
    {
      IntPtr env = HalconAPI.PreCall(1140);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, row1);
      HalconAPI.Store(env, 1, column1);
      HalconAPI.Store(env, 2, row2);
      HalconAPI.Store(env, 3, column2);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.UnpinTuple(row1);
      HalconAPI.UnpinTuple(column1);
      HalconAPI.UnpinTuple(row2);
      HalconAPI.UnpinTuple(column2);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Integer overload of the same operator; StoreI writes single values, so there is nothing to
    /// unpin.
    /// </summary>
    public HImage CropRectangle1(int row1, int column1, int row2, int column2)
    {
      IntPtr env = HalconAPI.PreCall(1140);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, row1);
      HalconAPI.StoreI(env, 1, column1);
      HalconAPI.StoreI(env, 2, row2);
      HalconAPI.StoreI(env, 3, column2);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Same layout as CropRectangle1, except that the last two control slots hold width and height
    /// instead of a second corner. For example row 10, column 20, width 100 and height 50 land in
    /// slots 0 to 3 as 10, 20, 100, 50.
    /// </summary>
    public HImage CropPart(HTuple row, HTuple column, HTuple width, HTuple height)
    {
      IntPtr env = HalconAPI.PreCall(1141);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, row);
      HalconAPI.Store(env, 1, column);
      HalconAPI.Store(env, 2, width);
      HalconAPI.Store(env, 3, height);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Integer overload with the same procedure index as the tuple one; no tuples are stored, so no
    /// unpinning follows the call.
    /// </summary>
    public HImage CropPart(int row, int column, int width, int height)
    {
      IntPtr env = HalconAPI.PreCall(1141);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, row);
      HalconAPI.StoreI(env, 1, column);
      HalconAPI.StoreI(env, 2, width);
      HalconAPI.StoreI(env, 3, height);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Width goes to control slot 0 and height to slot 1, and the result comes back as a new image
    /// from object output 1.
    /// </summary>
    public HImage ChangeFormat(int width, int height)
    {
      IntPtr env = HalconAPI.PreCall(1142);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, width);
      HalconAPI.StoreI(env, 1, height);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    public HImage ChangeDomain(HRegion newDomain)
    {
      IntPtr env = HalconAPI.PreCall(1143);
      this.Store(env, 1);
      // The region goes into object slot 2 through the same HObjectBase Store used for image
      // inputs, and it is kept alive alongside this image until the load finishes.
      HalconAPI.Store(env, 2, (HObjectBase)newDomain);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)newDomain);
      return image;
    }
    /// <summary>
    /// The four values are stored as single integers in control slots 0 to 3, row1, column1, row2,
    /// column2, in that order.
    /// </summary>
    public HImage Rectangle1Domain(int row1, int column1, int row2, int column2)
    {
      IntPtr env = HalconAPI.PreCall(1145);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, row1);
      HalconAPI.StoreI(env, 1, column1);
      HalconAPI.StoreI(env, 2, row2);
      HalconAPI.StoreI(env, 3, column2);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    public HImage ReduceDomain(HRegion region)
    {
      IntPtr env = HalconAPI.PreCall(1146);
      this.Store(env, 1);
      // As in ChangeDomain, the region occupies object slot 2 and gets its own GC.KeepAlive after
      // the call.
      HalconAPI.Store(env, 2, (HObjectBase)region);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)region);
      return image;
    }
    /// <summary>
    /// Takes only this image and returns the operator's image output as a new object.
    /// </summary>
    public HImage FullDomain()
    {
      IntPtr env = HalconAPI.PreCall(1147);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    public HRegion GetDomain()
    {
      IntPtr env = HalconAPI.PreCall(1148);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HRegion region;
      // The output is loaded through HRegion.LoadNew instead of this.LoadNew, so the result is an
      // HRegion even though the input is an image.
      int procResult = HRegion.LoadNew(env, 1, err, out region);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return region;
    }
    /// <summary>
    /// Eight control inputs fill slots 0 to 7 in parameter order, directionUncertainty first and
    /// genLines last. Four outputs come back: the returned image from object slot 1, lines from
    /// object slot 2, and angle and dist from control slots 0 and 1.
    /// </summary>
    public HImage HoughLinesDir(out HRegion lines, int directionUncertainty, int angleResolution, string smoothing, int filterSize, int threshold, int angleGap, int distGap, string genLines, out HTuple angle, out HTuple dist)
    {
      IntPtr env = HalconAPI.PreCall(1151);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, directionUncertainty);
      HalconAPI.StoreI(env, 1, angleResolution);
      HalconAPI.StoreS(env, 2, smoothing);
      HalconAPI.StoreI(env, 3, filterSize);
      HalconAPI.StoreI(env, 4, threshold);
      HalconAPI.StoreI(env, 5, angleGap);
      HalconAPI.StoreI(env, 6, distGap);
      HalconAPI.StoreS(env, 7, genLines);
      // Object outputs 1 and 2 and control outputs 0 and 1 are prepared separately; index 1
      // appears twice because object and control slots are distinct sequences.
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      HalconAPI.InitOCT(env, 0);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      // The loads follow a fixed order: the image, then the region, then two tuples read as
      // DOUBLE. Each load takes the status returned by the one before.
      int procResult = this.LoadNew(env, 1, err, out image);
      procResult = HRegion.LoadNew(env, 2, procResult, out lines);
      procResult = HTuple.LoadNew(env, 0, HTupleType.DOUBLE, procResult, out angle);
      procResult = HTuple.LoadNew(env, 1, HTupleType.DOUBLE, procResult, out dist);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Two integer control inputs in slots 0 and 1 and a single image output; no out parameters,
    /// unlike HoughLinesDir.
    /// </summary>
    public HImage HoughLineTransDir(int directionUncertainty, int angleResolution)
    {
      IntPtr env = HalconAPI.PreCall(1152);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, directionUncertainty);
      HalconAPI.StoreI(env, 1, angleResolution);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    public HRegion FindRectificationGrid(HTuple minContrast, HTuple radius)
    {
      IntPtr env = HalconAPI.PreCall(1156);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, minContrast);
      HalconAPI.Store(env, 1, radius);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      // Both tuples are unpinned after the native call returns and before the region is loaded.
      HalconAPI.UnpinTuple(minContrast);
      HalconAPI.UnpinTuple(radius);
      HRegion region;
      int procResult = HRegion.LoadNew(env, 1, err, out region);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return region;
    }
    /// <summary>
    /// Double overload: StoreD writes the two values directly, so no unpinning is needed.
    /// </summary>
    public HRegion FindRectificationGrid(double minContrast, double radius)
    {
      IntPtr env = HalconAPI.PreCall(1156);
      this.Store(env, 1);
      HalconAPI.StoreD(env, 0, minContrast);
      HalconAPI.StoreD(env, 1, radius);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HRegion region;
      int procResult = HRegion.LoadNew(env, 1, err, out region);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return region;
    }
    public HXLD ConnectGridPoints(HTuple row, HTuple column, HTuple sigma, HTuple maxDist)
    {
      IntPtr env = HalconAPI.PreCall(1158);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, row);
      HalconAPI.Store(env, 1, column);
      HalconAPI.Store(env, 2, sigma);
      HalconAPI.Store(env, 3, maxDist);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(sigma);
      HalconAPI.UnpinTuple(maxDist);
      HXLD xld;
      // The result is an XLD object built by HXLD.LoadNew from object output 1, not an image.
      int procResult = HXLD.LoadNew(env, 1, err, out xld);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return xld;
    }
    /// <summary>
    /// Mixed overload: row and column stay tuples and are unpinned after the call, while sigma goes
    /// in as an integer and maxDist as a double, and neither of these needs unpinning.
    /// </summary>
    public HXLD ConnectGridPoints(HTuple row, HTuple column, int sigma, double maxDist)
    {
      IntPtr env = HalconAPI.PreCall(1158);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, row);
      HalconAPI.Store(env, 1, column);
      HalconAPI.StoreI(env, 2, sigma);
      HalconAPI.StoreD(env, 3, maxDist);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HXLD xld;
      int procResult = HXLD.LoadNew(env, 1, err, out xld);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return xld;
    }
    /// <summary>
    /// Takes this image in object slot 1 and connectingLines in object slot 2, with gridSpacing,
    /// rotation, row, column and mapType in control slots 0 to 4. It returns an image from object
    /// output 1 and meshes from object output 2.
    /// </summary>
    public HImage GenGridRectificationMap(HXLD connectingLines, out HXLD meshes, int gridSpacing, HTuple rotation, HTuple row, HTuple column, string mapType)
    {
      IntPtr env = HalconAPI.PreCall(1159);
      this.Store(env, 1);
      HalconAPI.Store(env, 2, (HObjectBase)connectingLines);
      HalconAPI.StoreI(env, 0, gridSpacing);
      HalconAPI.Store(env, 1, rotation);
      // Control slot 2 here holds row while object slot 2 holds connectingLines; the two
      // numberings do not interfere.
      HalconAPI.Store(env, 2, row);
      HalconAPI.Store(env, 3, column);
      HalconAPI.StoreS(env, 4, mapType);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      int err = HalconAPI.CallProcedure(env);
      // Only the three tuple arguments are unpinned; gridSpacing and mapType were stored as an
      // integer and a string.
      HalconAPI.UnpinTuple(rotation);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      procResult = HXLD.LoadNew(env, 2, procResult, out meshes);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)connectingLines);
      return image;
    }
    /// <summary>
    /// Overload where rotation is a string stored through StoreS, which leaves only row and column
    /// to unpin.
    /// </summary>
    public HImage GenGridRectificationMap(HXLD connectingLines, out HXLD meshes, int gridSpacing, string rotation, HTuple row, HTuple column, string mapType)
    {
      IntPtr env = HalconAPI.PreCall(1159);
      this.Store(env, 1);
      HalconAPI.Store(env, 2, (HObjectBase)connectingLines);
      HalconAPI.StoreI(env, 0, gridSpacing);
      HalconAPI.StoreS(env, 1, rotation);
      HalconAPI.Store(env, 2, row);
      HalconAPI.Store(env, 3, column);
      HalconAPI.StoreS(env, 4, mapType);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      procResult = HXLD.LoadNew(env, 2, procResult, out meshes);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)connectingLines);
      return image;
    }
    /// <summary>
    /// Returns nothing directly; all three results come back through out parameters from control
    /// outputs 0 to 2. The window is stored as an HHandle in control slot 0, followed by row and
    /// column in slots 1 and 2.
    /// </summary>
    public void UnprojectCoordinates(HWindow windowHandle, HTuple row, HTuple column, out int imageRow, out int imageColumn, out HTuple height)
    {
      IntPtr env = HalconAPI.PreCall(1168);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, (HHandle)windowHandle);
      HalconAPI.Store(env, 1, row);
      HalconAPI.Store(env, 2, column);
      HalconAPI.InitOCT(env, 0);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      // imageRow and imageColumn are read as single integers by LoadI, while height is loaded
      // through the HTuple.LoadNew overload that takes no HTupleType, unlike CountChannels.
      int procResult = HalconAPI.LoadI(env, 0, err, out imageRow);
      procResult = HalconAPI.LoadI(env, 1, procResult, out imageColumn);
      procResult = HTuple.LoadNew(env, 2, procResult, out height);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)windowHandle);
    }
    /// <summary>
    /// Scalar overload: row and column go in as doubles, and all three outputs, height included,
    /// are read with LoadI as integers.
    /// </summary>
    public void UnprojectCoordinates(HWindow windowHandle, double row, double column, out int imageRow, out int imageColumn, out int height)
    {
      IntPtr env = HalconAPI.PreCall(1168);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, (HHandle)windowHandle);
      HalconAPI.StoreD(env, 1, row);
      HalconAPI.StoreD(env, 2, column);
      HalconAPI.InitOCT(env, 0);
      HalconAPI.InitOCT(env, 1);
      HalconAPI.InitOCT(env, 2);
      int err = HalconAPI.CallProcedure(env);
      int procResult = HalconAPI.LoadI(env, 0, err, out imageRow);
      procResult = HalconAPI.LoadI(env, 1, procResult, out imageColumn);
      procResult = HalconAPI.LoadI(env, 2, procResult, out height);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)windowHandle);
    }
    /// <summary>
    /// Replaces this instance's contents instead of returning a new image; the window is the only
    /// input.
    /// </summary>
    public void DumpWindowImage(HWindow windowHandle)
    {
      // Dispose runs before the call, so the instance's current native object is released before
      // Load puts the result in its place; the image itself is never stored as an input.
      this.Dispose();
      IntPtr env = HalconAPI.PreCall(1184);
      HalconAPI.Store(env, 0, (HHandle)windowHandle);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      // Load rather than LoadNew writes object output 1 into this instance, and the later
      // KeepAlive keeps it reachable until that load and PostCall are done.
      int procResult = this.Load(env, 1, err);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)windowHandle);
    }
    /// <summary>
    /// Display call with no outputs: no InitOCT is done, and the raw status from CallProcedure goes
    /// straight to PostCall.
    /// </summary>
    public void DispImage(HWindow windowHandle)
    {
      IntPtr env = HalconAPI.PreCall(1268);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, (HHandle)windowHandle);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.PostCall(env, err);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)windowHandle);
    }
    public void DispChannel(HWindow windowHandle, HTuple channel)
    {
      IntPtr env = HalconAPI.PreCall(1269);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, (HHandle)windowHandle);
      HalconAPI.Store(env, 1, channel);
      int err = HalconAPI.CallProcedure(env);
      // The channel tuple is unpinned after the call and before PostCall, the same order the
      // image-returning methods use.
      HalconAPI.UnpinTuple(channel);
      HalconAPI.PostCall(env, err);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)windowHandle);
    }
    /// <summary>
    /// Integer overload: the channel goes in through StoreI, so nothing is unpinned before the
    /// status reaches PostCall.
    /// </summary>
    public void DispChannel(HWindow windowHandle, int channel)
    {
      IntPtr env = HalconAPI.PreCall(1269);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, (HHandle)windowHandle);
      HalconAPI.StoreI(env, 1, channel);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.PostCall(env, err);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)windowHandle);
    }
    /// <summary>
    /// Like DispImage, it stores this image and the window handle, prepares no outputs and passes
    /// err directly to PostCall.
    /// </summary>
    public void DispColor(HWindow windowHandle)
    {
      IntPtr env = HalconAPI.PreCall(1270);
      this.Store(env, 1);
      HalconAPI.Store(env, 0, (HHandle)windowHandle);
      int err = HalconAPI.CallProcedure(env);
      HalconAPI.PostCall(env, err);
      GC.KeepAlive((object)this);
      GC.KeepAlive((object)windowHandle);
    }
    /// <summary>
    /// The filter types go in as a string at control slot 0, then shift and filterSize as integers
    /// at slots 1 and 2.
    /// </summary>
    public HImage TextureLaws(string filterTypes, int shift, int filterSize)
    {
      IntPtr env = HalconAPI.PreCall(1396);
      this.Store(env, 1);
      HalconAPI.StoreS(env, 0, filterTypes);
      HalconAPI.StoreI(env, 1, shift);
      HalconAPI.StoreI(env, 2, filterSize);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Width and height fill control slots 0 and 1 as integers, and the single result is a new
    /// image.
    /// </summary>
    public HImage DeviationImage(int width, int height)
    {
      IntPtr env = HalconAPI.PreCall(1397);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, width);
      HalconAPI.StoreI(env, 1, height);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Same width and height layout as DeviationImage, but it passes a different procedure index to
    /// PreCall.
    /// </summary>
    public HImage EntropyImage(int width, int height)
    {
      IntPtr env = HalconAPI.PreCall(1398);
      this.Store(env, 1);
      HalconAPI.StoreI(env, 0, width);
      HalconAPI.StoreI(env, 1, height);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// sigma is stored as a double in control slot 0 and iterations as an integer in slot 1, so the
    /// Store call chosen for each argument sets the type that reaches the native side.
    /// </summary>
    public HImage IsotropicDiffusion(double sigma, int iterations)
    {
      IntPtr env = HalconAPI.PreCall(1399);
      this.Store(env, 1);
      HalconAPI.StoreD(env, 0, sigma);
      HalconAPI.StoreI(env, 1, iterations);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// Four control inputs: the mode string at slot 0, contrast and theta as doubles at 1 and 2,
    /// and iterations as an integer at 3.
    /// </summary>
    public HImage AnisotropicDiffusion(string mode, double contrast, double theta, int iterations)
    {
      IntPtr env = HalconAPI.PreCall(1400);
      this.Store(env, 1);
      HalconAPI.StoreS(env, 0, mode);
      HalconAPI.StoreD(env, 1, contrast);
      HalconAPI.StoreD(env, 2, theta);
      HalconAPI.StoreI(env, 3, iterations);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
    /// <summary>
    /// The filter name is a string at control slot 0 and alpha a double at slot 1; the smoothed
    /// result is a new image from object output 1.
    /// </summary>
    public HImage SmoothImage(string filter, double alpha)
    {
      IntPtr env = HalconAPI.PreCall(1401);
      this.Store(env, 1);
      HalconAPI.StoreS(env, 0, filter);
      HalconAPI.StoreD(env, 1, alpha);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      HImage image;
      int procResult = this.LoadNew(env, 1, err, out image);
      HalconAPI.PostCall(env, procResult);
      GC.KeepAlive((object)this);
      return image;
    }
  }
}
