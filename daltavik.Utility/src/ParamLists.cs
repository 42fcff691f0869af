/*
 * Keeps the program's shared settings in public static fields: conversion and temp paths, image,
 * video and audio encoding options, crop and watermark rectangles, flash file details,
 * registration values and version text. Any code can read or overwrite any field directly, values
 * last for the whole process, and nothing here synchronizes access. Fields without an initializer
 * start at their type defaults (null, 0, false) until some other code sets them.
 */
using System.Drawing;
using System;

namespace daltavik.Utility
{
    public class ParamLists
    {
        public static string temporaryFilePath;
        //省缺位图质量
        public static string bitDepth;
        
        public static string ZommMode;

        public static string ImagePath;
        public static string ImageFormat;

        public static string VideoResolution;
        public static string VideoFrameRate;
        public static string VideoEncoder;
        public static string VideoBitRate;

        public static string AudioSampleRate;
        public static string AudioChannel;
        public static string AudioEncoder;
        public static string AudioBitRate;

        public static int device;
        public static string Format;
        public static string ExtName;
        public static int videodisable = 0;

        public static int audio_source = 1;
        public static string audio_source_file;

        public static bool IsNewConvert = false;
        public static bool IsFlash = false;
        
        // swf
        public static string ConvertPath;

        //图片文件地址
        public static string ImageWaterMarkPath;
        public static bool IsSetTransparency;
        public static bool IsSetTransparentColor;
        /// <summary>
        /// Color's default is Color.Empty, so the watermark background color stays empty until
        /// assigned.
        /// </summary>
        public static Color ImageWaterMarkBack;
        public static float ImageWaterMarkTrans;
        
        public static int CropAreaX;
        public static int CropAreaY;
        public static int CropAreaWidth;
        public static int CropAreaHeight;

        //图片水印
        public static int ImageWaterMarkX;
        public static int ImageWaterMarkY;
        public static int ImageWaterMarkWidth;
        public static int ImageWaterMarkHeight;

        public static string FlashFileName;
        public static string FlashName;
        public static string FlashVersion;
        public static double FlashTotalLength;
        public static double FlashFrameRate;
        public static string FlashMovieSize;
        public static IntPtr flashPtr;
        public static XSwfPlayerDef.swfinfo swfInfo;
        /// <summary>
        /// Created during type initialization, unlike swfInfo just above, which keeps its default.
        /// </summary>
        public static XSwfPlayerforWin.FLASHPLAYERPARAMS flashplayerParams = new XSwfPlayerforWin.FLASHPLAYERPARAMS();

        //下载地址
        public static string DownLoadFilePath;

        /// <summary>
        /// KeyPath and the two KeyName fields hold a location and value names as plain text; like
        /// the other initialized strings below, they are ordinary static fields, not constants, so
        /// any code can change them at runtime.
        /// </summary>
        public static string KeyPath = "Software\\EvreTix\\SWF Video Converter\\reg";
        public static string KeyName_Regname = "regname";
        public static string KeyName_License = "License";
        public static string CompanyID = "18888";
        public static string CompanyName = "Evretix";
        public static string RegistName = "Evretix SWF Video Converter";
        public static string ProductID = "51";
        public static string ProdectName = "SWF Video Converter";
        public static int IsRegist = 0;

        public static string Version;
        public static string CreateTime;
        public static string VersionType;
    }
}
