using System;
using System.Security;
#if !NO_EXPORT_APP_DOMAIN
using System.Runtime.Remoting;
#endif
namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        public static void FindComponentModel(HObject image, HTuple componentModelID,
            HTuple rootComponent, HTuple angleStartRoot, HTuple angleExtentRoot,
            HTuple minScore, HTuple numMatches, HTuple maxOverlap,
            HTuple ifRootNotFound, HTuple ifComponentNotFound, HTuple posePrediction,
            HTuple minScoreComp, HTuple subPixelComp, HTuple numLevelsComp,
            HTuple greedinessComp, out HTuple modelStart, out HTuple modelEnd,
            out HTuple score, out HTuple rowComp, out HTuple columnComp,
            out HTuple angleComp, out HTuple scoreComp, out HTuple modelComp)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(995);
            HalconAPI.Store(procedureHandle, 1, image);
            HalconAPI.Store(procedureHandle, 0, componentModelID);
            HalconAPI.Store(procedureHandle, 1, rootComponent);
            HalconAPI.Store(procedureHandle, 2, angleStartRoot);
            HalconAPI.Store(procedureHandle, 3, angleExtentRoot);
            HalconAPI.Store(procedureHandle, 4, minScore);
            HalconAPI.Store(procedureHandle, 5, numMatches);
            HalconAPI.Store(procedureHandle, 6, maxOverlap);
            HalconAPI.Store(procedureHandle, 7, ifRootNotFound);
            HalconAPI.Store(procedureHandle, 8, ifComponentNotFound);
            HalconAPI.Store(procedureHandle, 9, posePrediction);
            HalconAPI.Store(procedureHandle, 10, minScoreComp);
            HalconAPI.Store(procedureHandle, 11, subPixelComp);
            HalconAPI.Store(procedureHandle, 12, numLevelsComp);
            HalconAPI.Store(procedureHandle, 13, greedinessComp);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 2);
            HalconAPI.InitOCT(procedureHandle, 3);
            HalconAPI.InitOCT(procedureHandle, 4);
            HalconAPI.InitOCT(procedureHandle, 5);
            HalconAPI.InitOCT(procedureHandle, 6);
            HalconAPI.InitOCT(procedureHandle, 7);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentModelID);
            HalconAPI.UnpinTuple(rootComponent);
            HalconAPI.UnpinTuple(angleStartRoot);
            HalconAPI.UnpinTuple(angleExtentRoot);
            HalconAPI.UnpinTuple(minScore);
            HalconAPI.UnpinTuple(numMatches);
            HalconAPI.UnpinTuple(maxOverlap);
            HalconAPI.UnpinTuple(ifRootNotFound);
            HalconAPI.UnpinTuple(ifComponentNotFound);
            HalconAPI.UnpinTuple(posePrediction);
            HalconAPI.UnpinTuple(minScoreComp);
            HalconAPI.UnpinTuple(subPixelComp);
            HalconAPI.UnpinTuple(numLevelsComp);
            HalconAPI.UnpinTuple(greedinessComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, HTupleType.INTEGER, procedureResult, out modelStart);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, HTupleType.INTEGER, procedureResult, out modelEnd);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 2, HTupleType.DOUBLE, procedureResult, out score);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 3, HTupleType.DOUBLE, procedureResult, out rowComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 4, HTupleType.DOUBLE, procedureResult, out columnComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 5, HTupleType.DOUBLE, procedureResult, out angleComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 6, HTupleType.DOUBLE, procedureResult, out scoreComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 7, HTupleType.INTEGER, procedureResult, out modelComp);
            HalconAPI.PostCall(procedureHandle, procedureResult);
            GC.KeepAlive(image);
        }

        public static void ClearAllComponentModels()
        {
            IntPtr procedureHandle = HalconAPI.PreCall(996);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ClearComponentModel(HTuple componentModelID)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(997);
            HalconAPI.Store(procedureHandle, 0, componentModelID);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentModelID);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void GetComponentModelTree(out HObject tree, out HObject relations,
            HTuple componentModelID, HTuple rootComponent, HTuple image,
            out HTuple startNode, out HTuple endNode, out HTuple row,
            out HTuple column, out HTuple phi, out HTuple length1,
            out HTuple length2, out HTuple angleStart, out HTuple angleExtent)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(998);
            HalconAPI.Store(procedureHandle, 0, componentModelID);
            HalconAPI.Store(procedureHandle, 1, rootComponent);
            HalconAPI.Store(procedureHandle, 2, image);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 2);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 2);
            HalconAPI.InitOCT(procedureHandle, 3);
            HalconAPI.InitOCT(procedureHandle, 4);
            HalconAPI.InitOCT(procedureHandle, 5);
            HalconAPI.InitOCT(procedureHandle, 6);
            HalconAPI.InitOCT(procedureHandle, 7);
            HalconAPI.InitOCT(procedureHandle, 8);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentModelID);
            HalconAPI.UnpinTuple(rootComponent);
            HalconAPI.UnpinTuple(image);
            procedureResult = HObject.LoadNew(procedureHandle, 1, procedureResult, out tree);
            procedureResult = HObject.LoadNew(procedureHandle, 2, procedureResult, out relations);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, HTupleType.INTEGER, procedureResult, out startNode);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, HTupleType.INTEGER, procedureResult, out endNode);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 2, HTupleType.DOUBLE, procedureResult, out row);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 3, HTupleType.DOUBLE, procedureResult, out column);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 4, HTupleType.DOUBLE, procedureResult, out phi);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 5, HTupleType.DOUBLE, procedureResult, out length1);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 6, HTupleType.DOUBLE, procedureResult, out length2);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 7, HTupleType.DOUBLE, procedureResult, out angleStart);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 8, HTupleType.DOUBLE, procedureResult, out angleExtent);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void GetComponentModelParams(HTuple componentModelID,
            out HTuple minScoreComp, out HTuple rootRanking, out HTuple shapeModelIDs)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(999);
            HalconAPI.Store(procedureHandle, 0, componentModelID);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 2);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentModelID);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, HTupleType.DOUBLE, procedureResult, out minScoreComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, HTupleType.INTEGER, procedureResult, out rootRanking);
            procedureResult = HTuple.LoadNew(procedureHandle, 2, procedureResult, out shapeModelIDs);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void DeserializeComponentModel(HTuple serializedItemHandle, out HTuple componentModelID)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1000);
            HalconAPI.Store(procedureHandle, 0, serializedItemHandle);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(serializedItemHandle);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out componentModelID);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void SerializeComponentModel(HTuple componentModelID, out HTuple serializedItemHandle)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1001);
            HalconAPI.Store(procedureHandle, 0, componentModelID);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentModelID);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out serializedItemHandle);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ReadComponentModel(HTuple fileName, out HTuple componentModelID)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1002);
            HalconAPI.Store(procedureHandle, 0, fileName);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(fileName);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out componentModelID);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void WriteComponentModel(HTuple componentModelID, HTuple fileName)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1003);
            HalconAPI.Store(procedureHandle, 0, componentModelID);
            HalconAPI.Store(procedureHandle, 1, fileName);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentModelID);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void CreateComponentModel(HObject modelImage, HObject componentRegions,
            HTuple variationRow, HTuple variationColumn, HTuple variationAngle,
            HTuple angleStart, HTuple angleExtent, HTuple contrastLowComp,
            HTuple contrastHighComp, HTuple minSizeComp, HTuple minContrastComp,
            HTuple minScoreComp, HTuple numLevelsComp, HTuple angleStepComp,
            HTuple optimizationComp, HTuple metricComp, HTuple pregenerationComp,
            out HTuple componentModelID, out HTuple rootRanking)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1004);
            HalconAPI.Store(procedureHandle, 1, modelImage);
            HalconAPI.Store(procedureHandle, 2, componentRegions);
            HalconAPI.Store(procedureHandle, 0, variationRow);
            HalconAPI.Store(procedureHandle, 1, variationColumn);
            HalconAPI.Store(procedureHandle, 2, variationAngle);
            HalconAPI.Store(procedureHandle, 3, angleStart);
            HalconAPI.Store(procedureHandle, 4, angleExtent);
            HalconAPI.Store(procedureHandle, 5, contrastLowComp);
            HalconAPI.Store(procedureHandle, 6, contrastHighComp);
            HalconAPI.Store(procedureHandle, 7, minSizeComp);
            HalconAPI.Store(procedureHandle, 8, minContrastComp);
            HalconAPI.Store(procedureHandle, 9, minScoreComp);
            HalconAPI.Store(procedureHandle, 10, numLevelsComp);
            HalconAPI.Store(procedureHandle, 11, angleStepComp);
            HalconAPI.Store(procedureHandle, 12, optimizationComp);
            HalconAPI.Store(procedureHandle, 13, metricComp);
            HalconAPI.Store(procedureHandle, 14, pregenerationComp);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(variationRow);
            HalconAPI.UnpinTuple(variationColumn);
            HalconAPI.UnpinTuple(variationAngle);
            HalconAPI.UnpinTuple(angleStart);
            HalconAPI.UnpinTuple(angleExtent);
            HalconAPI.UnpinTuple(contrastLowComp);
            HalconAPI.UnpinTuple(contrastHighComp);
            HalconAPI.UnpinTuple(minSizeComp);
            HalconAPI.UnpinTuple(minContrastComp);
            HalconAPI.UnpinTuple(minScoreComp);
            HalconAPI.UnpinTuple(numLevelsComp);
            HalconAPI.UnpinTuple(angleStepComp);
            HalconAPI.UnpinTuple(optimizationComp);
            HalconAPI.UnpinTuple(metricComp);
            HalconAPI.UnpinTuple(pregenerationComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, procedureResult, out componentModelID);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, HTupleType.INTEGER, procedureResult, out rootRanking);
            HalconAPI.PostCall(procedureHandle, procedureResult);
            GC.KeepAlive(modelImage);
            GC.KeepAlive(componentRegions);
        }

        public static void CreateTrainedComponentModel(HTuple componentTrainingID,
            HTuple angleStart, HTuple angleExtent, HTuple minContrastComp,
            HTuple minScoreComp, HTuple numLevelsComp, HTuple angleStepComp,
            HTuple optimizationComp, HTuple metricComp, HTuple pregenerationComp,
            out HTuple componentModelID, out HTuple rootRanking)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1005);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.Store(procedureHandle, 1, angleStart);
            HalconAPI.Store(procedureHandle, 2, angleExtent);
            HalconAPI.Store(procedureHandle, 3, minContrastComp);
            HalconAPI.Store(procedureHandle, 4, minScoreComp);
            HalconAPI.Store(procedureHandle, 5, numLevelsComp);
            HalconAPI.Store(procedureHandle, 6, angleStepComp);
            HalconAPI.Store(procedureHandle, 7, optimizationComp);
            HalconAPI.Store(procedureHandle, 8, metricComp);
            HalconAPI.Store(procedureHandle, 9, pregenerationComp);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.UnpinTuple(angleStart);
            HalconAPI.UnpinTuple(angleExtent);
            HalconAPI.UnpinTuple(minContrastComp);
            HalconAPI.UnpinTuple(minScoreComp);
            HalconAPI.UnpinTuple(numLevelsComp);
            HalconAPI.UnpinTuple(angleStepComp);
            HalconAPI.UnpinTuple(optimizationComp);
            HalconAPI.UnpinTuple(metricComp);
            HalconAPI.UnpinTuple(pregenerationComp);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, procedureResult, out componentModelID);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, HTupleType.INTEGER, procedureResult, out rootRanking);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ClearAllTrainingComponents()
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1006);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ClearTrainingComponents(HTuple componentTrainingID)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1007);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void GetComponentRelations(out HObject relations,
            HTuple componentTrainingID, HTuple referenceComponent, HTuple image,
            out HTuple row, out HTuple column, out HTuple phi, out HTuple length1,
            out HTuple length2, out HTuple angleStart, out HTuple angleExtent)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1008);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.Store(procedureHandle, 1, referenceComponent);
            HalconAPI.Store(procedureHandle, 2, image);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 2);
            HalconAPI.InitOCT(procedureHandle, 3);
            HalconAPI.InitOCT(procedureHandle, 4);
            HalconAPI.InitOCT(procedureHandle, 5);
            HalconAPI.InitOCT(procedureHandle, 6);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.UnpinTuple(referenceComponent);
            HalconAPI.UnpinTuple(image);
            procedureResult = HObject.LoadNew(procedureHandle, 1, procedureResult, out relations);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, HTupleType.DOUBLE, procedureResult, out row);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, HTupleType.DOUBLE, procedureResult, out column);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 2, HTupleType.DOUBLE, procedureResult, out phi);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 3, HTupleType.DOUBLE, procedureResult, out length1);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 4, HTupleType.DOUBLE, procedureResult, out length2);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 5, HTupleType.DOUBLE, procedureResult, out angleStart);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 6, HTupleType.DOUBLE, procedureResult, out angleExtent);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void GetTrainingComponents(out HObject trainingComponents,
            HTuple componentTrainingID, HTuple components, HTuple image,
            HTuple markOrientation, out HTuple row, out HTuple column,
            out HTuple angle, out HTuple score)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1009);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.Store(procedureHandle, 1, components);
            HalconAPI.Store(procedureHandle, 2, image);
            HalconAPI.Store(procedureHandle, 3, markOrientation);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 2);
            HalconAPI.InitOCT(procedureHandle, 3);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.UnpinTuple(components);
            HalconAPI.UnpinTuple(image);
            HalconAPI.UnpinTuple(markOrientation);
            procedureResult = HObject.LoadNew(
                  procedureHandle, 1, procedureResult, out trainingComponents);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, HTupleType.DOUBLE, procedureResult, out row);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, HTupleType.DOUBLE, procedureResult, out column);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 2, HTupleType.DOUBLE, procedureResult, out angle);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 3, HTupleType.DOUBLE, procedureResult, out score);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ModifyComponentRelations(HTuple componentTrainingID,
            HTuple referenceComponent, HTuple toleranceComponent, HTuple positionTolerance,
            HTuple angleTolerance)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1010);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.Store(procedureHandle, 1, referenceComponent);
            HalconAPI.Store(procedureHandle, 2, toleranceComponent);
            HalconAPI.Store(procedureHandle, 3, positionTolerance);
            HalconAPI.Store(procedureHandle, 4, angleTolerance);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.UnpinTuple(referenceComponent);
            HalconAPI.UnpinTuple(toleranceComponent);
            HalconAPI.UnpinTuple(positionTolerance);
            HalconAPI.UnpinTuple(angleTolerance);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void DeserializeTrainingComponents(HTuple serializedItemHandle,
            out HTuple componentTrainingID)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1011);
            HalconAPI.Store(procedureHandle, 0, serializedItemHandle);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(serializedItemHandle);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out componentTrainingID);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void SerializeTrainingComponents(HTuple componentTrainingID,
            out HTuple serializedItemHandle)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1012);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out serializedItemHandle);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ReadTrainingComponents(HTuple fileName, out HTuple componentTrainingID)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1013);
            HalconAPI.Store(procedureHandle, 0, fileName);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(fileName);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out componentTrainingID);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void WriteTrainingComponents(HTuple componentTrainingID, HTuple fileName)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1014);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.Store(procedureHandle, 1, fileName);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ClusterModelComponents(HObject trainingImages,
            out HObject modelComponents, HTuple componentTrainingID,
            HTuple ambiguityCriterion, HTuple maxContourOverlap, HTuple clusterThreshold)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1015);
            HalconAPI.Store(procedureHandle, 1, trainingImages);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.Store(procedureHandle, 1, ambiguityCriterion);
            HalconAPI.Store(procedureHandle, 2, maxContourOverlap);
            HalconAPI.Store(procedureHandle, 3, clusterThreshold);
            HalconAPI.InitOCT(procedureHandle, 1);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.UnpinTuple(ambiguityCriterion);
            HalconAPI.UnpinTuple(maxContourOverlap);
            HalconAPI.UnpinTuple(clusterThreshold);
            procedureResult = HObject.LoadNew(procedureHandle, 1, procedureResult, out modelComponents);
            HalconAPI.PostCall(procedureHandle, procedureResult);
            GC.KeepAlive(trainingImages);
        }

        public static void InspectClusteredComponents(out HObject modelComponents,
            HTuple componentTrainingID, HTuple ambiguityCriterion,
            HTuple maxContourOverlap, HTuple clusterThreshold)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1016);
            HalconAPI.Store(procedureHandle, 0, componentTrainingID);
            HalconAPI.Store(procedureHandle, 1, ambiguityCriterion);
            HalconAPI.Store(procedureHandle, 2, maxContourOverlap);
            HalconAPI.Store(procedureHandle, 3, clusterThreshold);
            HalconAPI.InitOCT(procedureHandle, 1);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(componentTrainingID);
            HalconAPI.UnpinTuple(ambiguityCriterion);
            HalconAPI.UnpinTuple(maxContourOverlap);
            HalconAPI.UnpinTuple(clusterThreshold);
            procedureResult = HObject.LoadNew(procedureHandle, 1, procedureResult, out modelComponents);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void TrainModelComponents(HObject modelImage, HObject initialComponents,
            HObject trainingImages, out HObject modelComponents, HTuple contrastLow,
            HTuple contrastHigh, HTuple minSize, HTuple minScore, HTuple searchRowTol,
            HTuple searchColumnTol, HTuple searchAngleTol, HTuple trainingEmphasis,
            HTuple ambiguityCriterion, HTuple maxContourOverlap, HTuple clusterThreshold,
            out HTuple componentTrainingID)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1017);
            HalconAPI.Store(procedureHandle, 1, modelImage);
            HalconAPI.Store(procedureHandle, 2, initialComponents);
            HalconAPI.Store(procedureHandle, 3, trainingImages);
            HalconAPI.Store(procedureHandle, 0, contrastLow);
            HalconAPI.Store(procedureHandle, 1, contrastHigh);
            HalconAPI.Store(procedureHandle, 2, minSize);
            HalconAPI.Store(procedureHandle, 3, minScore);
            HalconAPI.Store(procedureHandle, 4, searchRowTol);
            HalconAPI.Store(procedureHandle, 5, searchColumnTol);
            HalconAPI.Store(procedureHandle, 6, searchAngleTol);
            HalconAPI.Store(procedureHandle, 7, trainingEmphasis);
            HalconAPI.Store(procedureHandle, 8, ambiguityCriterion);
            HalconAPI.Store(procedureHandle, 9, maxContourOverlap);
            HalconAPI.Store(procedureHandle, 10, clusterThreshold);
            HalconAPI.InitOCT(procedureHandle, 1);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(contrastLow);
            HalconAPI.UnpinTuple(contrastHigh);
            HalconAPI.UnpinTuple(minSize);
            HalconAPI.UnpinTuple(minScore);
            HalconAPI.UnpinTuple(searchRowTol);
            HalconAPI.UnpinTuple(searchColumnTol);
            HalconAPI.UnpinTuple(searchAngleTol);
            HalconAPI.UnpinTuple(trainingEmphasis);
            HalconAPI.UnpinTuple(ambiguityCriterion);
            HalconAPI.UnpinTuple(maxContourOverlap);
            HalconAPI.UnpinTuple(clusterThreshold);
            procedureResult = HObject.LoadNew(procedureHandle, 1, procedureResult, out modelComponents);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, procedureResult, out componentTrainingID);
            HalconAPI.PostCall(procedureHandle, procedureResult);
            GC.KeepAlive(modelImage);
            GC.KeepAlive(initialComponents);
            GC.KeepAlive(trainingImages);
        }

        public static void GenInitialComponents(HObject modelImage,
            out HObject initialComponents, HTuple contrastLow, HTuple contrastHigh,
            HTuple minSize, HTuple mode, HTuple genericName, HTuple genericValue)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1018);
            HalconAPI.Store(procedureHandle, 1, modelImage);
            HalconAPI.Store(procedureHandle, 0, contrastLow);
            HalconAPI.Store(procedureHandle, 1, contrastHigh);
            HalconAPI.Store(procedureHandle, 2, minSize);
            HalconAPI.Store(procedureHandle, 3, mode);
            HalconAPI.Store(procedureHandle, 4, genericName);
            HalconAPI.Store(procedureHandle, 5, genericValue);
            HalconAPI.InitOCT(procedureHandle, 1);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(contrastLow);
            HalconAPI.UnpinTuple(contrastHigh);
            HalconAPI.UnpinTuple(minSize);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(genericName);
            HalconAPI.UnpinTuple(genericValue);
            procedureResult = HObject.LoadNew(procedureHandle, 1, procedureResult, out initialComponents);
            HalconAPI.PostCall(procedureHandle, procedureResult);
            GC.KeepAlive(modelImage);
        }

        public static void GetDeformableSurfaceMatchingResult(
            HTuple deformableSurfaceMatchingResult, HTuple resultName,
            HTuple resultIndex, out HTuple resultValue)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1019);
            HalconAPI.Store(procedureHandle, 0, deformableSurfaceMatchingResult);
            HalconAPI.Store(procedureHandle, 1, resultName);
            HalconAPI.Store(procedureHandle, 2, resultIndex);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(deformableSurfaceMatchingResult);
            HalconAPI.UnpinTuple(resultName);
            HalconAPI.UnpinTuple(resultIndex);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out resultValue);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ClearDeformableSurfaceMatchingResult(HTuple deformableSurfaceMatchingResult)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1020);
            HalconAPI.Store(procedureHandle, 0, deformableSurfaceMatchingResult);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(deformableSurfaceMatchingResult);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ClearDeformableSurfaceModel(HTuple deformableSurfaceModel)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1021);
            HalconAPI.Store(procedureHandle, 0, deformableSurfaceModel);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(deformableSurfaceModel);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void DeserializeDeformableSurfaceModel(HTuple serializedItemHandle,
            out HTuple deformableSurfaceModel)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1022);
            HalconAPI.Store(procedureHandle, 0, serializedItemHandle);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(serializedItemHandle);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, procedureResult, out deformableSurfaceModel);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void SerializeDeformableSurfaceModel(HTuple deformableSurfaceModel,
            out HTuple serializedItemHandle)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1023);
            HalconAPI.Store(procedureHandle, 0, deformableSurfaceModel);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(deformableSurfaceModel);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out serializedItemHandle);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void ReadDeformableSurfaceModel(HTuple fileName,
            out HTuple deformableSurfaceModel)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1024);
            HalconAPI.Store(procedureHandle, 0, fileName);
            HalconAPI.InitOCT(procedureHandle, 0);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(fileName);
            procedureResult = HTuple.LoadNew(procedureHandle, 0, procedureResult, out deformableSurfaceModel);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void WriteDeformableSurfaceModel(HTuple deformableSurfaceModel,
            HTuple fileName)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1025);
            HalconAPI.Store(procedureHandle, 0, deformableSurfaceModel);
            HalconAPI.Store(procedureHandle, 1, fileName);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(deformableSurfaceModel);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }

        public static void RefineDeformableSurfaceModel(HTuple deformableSurfaceModel,
            HTuple objectModel3D, HTuple relSamplingDistance,
            HTuple initialDeformationObjectModel3D, HTuple genParamName,
            HTuple genParamValue, out HTuple score, out HTuple deformableSurfaceMatchingResult)
        {
            IntPtr procedureHandle = HalconAPI.PreCall(1026);
            HalconAPI.Store(procedureHandle, 0, deformableSurfaceModel);
            HalconAPI.Store(procedureHandle, 1, objectModel3D);
            HalconAPI.Store(procedureHandle, 2, relSamplingDistance);
            HalconAPI.Store(procedureHandle, 3, initialDeformationObjectModel3D);
            HalconAPI.Store(procedureHandle, 4, genParamName);
            HalconAPI.Store(procedureHandle, 5, genParamValue);
            HalconAPI.InitOCT(procedureHandle, 0);
            HalconAPI.InitOCT(procedureHandle, 1);
            int procedureResult = HalconAPI.CallProcedure(procedureHandle);
            HalconAPI.UnpinTuple(deformableSurfaceModel);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(relSamplingDistance);
            HalconAPI.UnpinTuple(initialDeformationObjectModel3D);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 0, HTupleType.DOUBLE, procedureResult, out score);
            procedureResult = HTuple.LoadNew(
                  procedureHandle, 1, procedureResult, out deformableSurfaceMatchingResult);
            HalconAPI.PostCall(procedureHandle, procedureResult);
        }
    }
}
