using HalconDotNet;

namespace Sense.RotateServer
{
    /// <summary>
    /// Keeps each LED type's model picture, shape model and matching parameters under
    /// SPath/&lt;ledType&gt;/, and finds the model's rotation in a picture.
    /// </summary>
    public class RotateServer
    {
        public static string SPath => RotateForm.SPath;

        private static string FilePath(int ledType, string name) => Path.Combine(SPath, ledType.ToString(), name);

        public bool IsModelImageExist(int ledType) => File.Exists(FilePath(ledType, "rotate_model.bmp"));

        public HImage ReadModelImg(int ledType)
        {
            HImage image = new HImage();
            image.ReadImage(FilePath(ledType, "rotate_model.bmp"));
            return image;
        }

        public void SaveModelImg(int ledType, HImage image)
        {
            Directory.CreateDirectory(Path.Combine(SPath, ledType.ToString()));
            image.WriteImage("bmp", 0, FilePath(ledType, "rotate_model.bmp"));
        }

        public bool IsModleExist(int ledType) => File.Exists(FilePath(ledType, "rotate_model.shm"));

        public bool SaveModel(int ledType, HShapeModel model)
        {
            try
            {
                Directory.CreateDirectory(Path.Combine(SPath, ledType.ToString()));
                model.WriteShapeModel(FilePath(ledType, "rotate_model.shm"));
                return true;
            }
            catch (HOperatorException ex)
            {
                Console.WriteLine("RotateServer SaveModel Error:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Finds the type's model in the image with its saved parameters (degrees turned to radians,
        /// minScore a percentage); returns the best score, 0 with empty tuples when nothing is found.
        /// </summary>
        public double CalAngle(int ledType, HImage image, out HTuple row, out HTuple column, out HTuple angle)
        {
            MatchInfo info = APSerializer.XmlDeserialize<MatchInfo>(FilePath(ledType, "matchParams.xml"));
            using HShapeModel model = new HShapeModel();
            model.ReadShapeModel(FilePath(ledType, "rotate_model.shm"));
            image.FindShapeModel(model, new HTuple(info.angleStart).TupleRad(), new HTuple(info.angleEnd).TupleRad(),
                info.minScore / 100.0, 1, info.overLap, "least_squares", info.numLevels, info.greediness,
                out row, out column, out angle, out HTuple score);
            return score.Length > 0 ? score[0].D : 0;
        }
    }
}
