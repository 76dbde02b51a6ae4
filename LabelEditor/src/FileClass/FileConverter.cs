/*
 * Turns a label page into a tagged Queue of boxed values and rebuilds the page from such a queue,
 * so a PageObject can be carried through a SavePageObject. ObjectToByte writes a version tag, then
 * for each label a "LabelStart" marker followed by one tagged record per recognised control, and
 * finally an optional "DBStart" section holding the ListView columns and rows. ByteToObject reads
 * the same stream back in order and uses the file's version number to skip fields that older files
 * lack. The two sides share no state and agree only on the sequence and exact types of the
 * enqueued values, so any field added to one side must be added to the other in the same position
 * and with the same type.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using LabelEditor.ItemClass;
using System.Drawing;
using System.IO;

////----------------------------------------------------------------------------------------------------------------------------------------
////PageObject와 SavePageObject 사이에서 LabelPanel정보를 복제하기 위한 FileConverter
////----------------------------------------------------------------------------------------------------------------------------------------

namespace LabelEditor.FileClass
{
    /// <summary>
    /// Has no state; both directions are static methods that work on objects the caller passes in.
    /// </summary>
    public class FileConverter
    {
        /// <summary>
        /// Fills saveObj: the label page info is cloned, the path is copied, and
        /// saveObj.arrImgFName receives a de-duplicated list of existing image files in the order
        /// they are first seen. Values are appended to saveObj.labelContainer without clearing it
        /// first, so the caller should supply an empty queue for ByteToObject to read the result
        /// from the start.
        /// </summary>
        public static void ObjectToByte(PageObject po, SavePageObject saveObj)
        {
            //라벨정보 복사
            saveObj.labelPageInfo = (LabelPageInfo)po.labelPageInfo.Clone();

            //로딩되는 파일경로 저장
            saveObj.filePathName = po.filePathName;

            //이미지 리스트파일명 리스트
            ArrayList alImgFName = new ArrayList();
            // The list is attached before it is filled; saveObj holds the same ArrayList
            // reference, so names added later in the ItemImage branch end up in saveObj.
            saveObj.arrImgFName = alImgFName;

            //라벨 정보 저장
            Queue lc = saveObj.labelContainer; //저장될 라벨 컨테이너 Queue

            //버전 기록
            lc.Enqueue("Version");
            // The current version is always written, so files produced here contain every
            // version-gated field that ByteToObject reads: alignment, LineSpace and ZipCodeLine.
            lc.Enqueue("0005");

            LabelPanel lp;
            // Each element is cast with as and the loop then reads lp.Controls, so every element
            // of po.labelContainer must be a LabelPanel.
            for (int i = 0; i < po.labelContainer.Count; i++)//라벨 개수만큼 반복
            {
                // Marks the start of a label; on load this creates a new LabelPanel, and all
                // following item records go into it until the next marker.
                lc.Enqueue("LabelStart");
                lp = po.labelContainer[i] as LabelPanel; //라벨

                // The is checks run top to bottom and the first match wins, so a control that
                // matches more than one listed type is written by the earliest branch; a control
                // that matches none is not saved at all.
                foreach (Control ctrl in lp.Controls)//라벨에 있는 아이템 개수만큼 반복
                {
                    if (ctrl is ItemField)
                    {
                        ItemField item = ctrl as ItemField;

                        lc.Enqueue("ItemField");
                        // The common values always follow the tag directly, because popItemBase is
                        // the first read in each load branch.
                        addItemBase(lc, item);
                        lc.Enqueue(item.Text);
                        lc.Enqueue(item.Font);
                        lc.Enqueue(item.AutoSize);
                        lc.Enqueue(item.WordWrap);

                        lc.Enqueue(item.Format.Alignment);
                        lc.Enqueue(item.Format.LineAlignment);

                        lc.Enqueue(item.SelectedField);
                        lc.Enqueue(item.ZipCodeLine);

                    }
                    else if (ctrl is ItemWordArt)
                    {
                        ItemWordArt item = ctrl as ItemWordArt;
                        // Word-art and image items write themselves; the load side dispatches on
                        // the tags "ItemWordArt" and "ItemImage" and then calls Load, so Save and
                        // Load must agree on what they write and read.
                        item.Save(lc);
                    }
                    else if (ctrl is ItemImage)
                    {
                        ItemImage item = ctrl as ItemImage;
                        item.Save(lc);

                        // Only images whose file still exists are listed, and each name only once;
                        // for example, A.png, B.jpg, A.png leaves two entries, A.png then B.jpg.
                        if (File.Exists(item.FileName) && alImgFName.IndexOf(item.FileName) < 0)
                        {
                            alImgFName.Add(item.FileName);
                        }
                    }
                    else if (ctrl is ItemSerial)
                    {
                        ItemSerial item = ctrl as ItemSerial;

                        // Unlike the other text records, the serial record also carries item.Name
                        // right after the common values.
                        lc.Enqueue("ItemSerial");
                        addItemBase(lc, item);
                        lc.Enqueue(item.Name);
                        lc.Enqueue(item.Text);
                        lc.Enqueue(item.Font);
                        lc.Enqueue(item.AutoSize);
                        lc.Enqueue(item.WordWrap);

                        lc.Enqueue(item.Format.Alignment);
                        lc.Enqueue(item.Format.LineAlignment);

                        lc.Enqueue(item.Increases);
                        lc.Enqueue(item.Length);
                        lc.Enqueue(item.StartNumber);
                        lc.Enqueue(item.TextBackw);
                        lc.Enqueue(item.TextFront);
                        lc.Enqueue(item.FillMode);
                    }
                    else if (ctrl is ItemText)
                    {
                        ItemText item = ctrl as ItemText;

                        lc.Enqueue("ItemText");
                        addItemBase(lc, item);
                        lc.Enqueue(item.Text);
                        lc.Enqueue(item.Font);
                        lc.Enqueue(item.AutoSize);
                        lc.Enqueue(item.WordWrap);

                        lc.Enqueue(item.Format.Alignment);
                        lc.Enqueue(item.Format.LineAlignment);

                        lc.Enqueue(item.LineSpace);
                    }
                    else if (ctrl is ItemBarcode)
                    {
                        ItemBarcode item = ctrl as ItemBarcode;

                        lc.Enqueue("ItemBarcode");
                        addItemBase(lc, item);

                        // These members are read back in the same order, and GenerateBarcode is
                        // then called on load.
                        lc.Enqueue(item.code);
                        lc.Enqueue(item.symbology);
                        lc.Enqueue(item.displayStartStopChar);
                        lc.Enqueue(item.displayCode);
                        lc.Enqueue(item.font);
                    }
                    else if (ctrl is ItemEllipse)
                    {
                        ItemEllipse item = ctrl as ItemEllipse;

                        lc.Enqueue("ItemEllipse");
                        addItemBase(lc, item);

                        lc.Enqueue(item.StrokeWidth);
                        lc.Enqueue(item.fillShape);
                        lc.Enqueue(item.strokeShape);
                    }
                    else if (ctrl is ItemGrad)
                    {
                        ItemGrad item = ctrl as ItemGrad;

                        lc.Enqueue("ItemGrad");
                        addItemBase(lc, item);

                        // The end color is written before the start color; the loader reads them
                        // in this same order.
                        lc.Enqueue(item.ColorEnd);
                        lc.Enqueue(item.ColorStart);
                        lc.Enqueue(item.GradDirect);
                    }
                    else if (ctrl is ItemLine)
                    {
                        ItemLine item = ctrl as ItemLine;

                        lc.Enqueue("ItemLine");
                        addItemBase(lc, item);

                        lc.Enqueue(item.LineDirect);
                        lc.Enqueue(item.StrokeWidth);

                        lc.Enqueue(item.strokeShape);
                        lc.Enqueue(item.startCap);
                        lc.Enqueue(item.endCap);
                    }
                    else if (ctrl is ItemPostBarcode)
                    {
                        ItemPostBarcode item = ctrl as ItemPostBarcode;

                        lc.Enqueue("ItemPostBarcode");
                        addItemBase(lc, item);

                        lc.Enqueue(item.strPostText);
                    }
                    else if (ctrl is ItemRect)
                    {
                        ItemRect item = ctrl as ItemRect;

                        lc.Enqueue("ItemRect");
                        addItemBase(lc, item);
                        lc.Enqueue(item.Round);
                        lc.Enqueue(item.StrokeWidth);
                        lc.Enqueue(item.fillShape);
                        lc.Enqueue(item.strokeShape);
                    }
                }
            }

            //DB정보 저장
            if(po.dbManager != null)
            {
                // The DB section is written only when a list view exists, and only after all
                // labels, so on load it is the last thing the read loop meets.
                lc.Enqueue("DBStart");
                // The layout is the column count, the column titles, the row count, then for each
                // row its sub-item count followed by that many strings.
                lc.Enqueue(po.dbManager.Columns.Count);//DB컬럼 개수 저장
                foreach (ColumnHeader item in po.dbManager.Columns) //DB컬럼 개수만큼 반복해서 컬럼명을 저장
                {
                    lc.Enqueue(item.Text);
                }
                lc.Enqueue(po.dbManager.Items.Count); //DB갯수 저장
                for (int i = 0; i < po.dbManager.Items.Count; i++)
                {
                    lc.Enqueue(po.dbManager.Items[i].SubItems.Count);//ListViewItem의 SubItems의 갯수 즉 DB컬럼 갯수 저장
                    for (int j = 0; j < po.dbManager.Items[i].SubItems.Count; j++)
                    {
                        // The first cell of each row is not saved. It is replaced by a marker, "▶"
                        // for the first row and a space for every other row, and that marker
                        // becomes the row's text on load.
                        if (j == 0)
                        {
                            if (i == 0)
                            {
                                lc.Enqueue("▶");
                            }
                            else
                            {
                                lc.Enqueue(" ");
                            }
                        }
                        else
                        {
                            // A null cell text is written as an empty string, so the loader's
                            // (string) cast always gets a string.
                            if (po.dbManager.Items[i].SubItems[j].Text != null)
                            {
                                lc.Enqueue(po.dbManager.Items[i].SubItems[j].Text);
                            }
                            else
                            {
                                lc.Enqueue("");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 모든 ItemBase에 공통적인 값을 추가 ID..등등
        /// </summary>
        /// <param name="lc"></param>
        private static void addItemBase(Queue lc, ItemBase item)
        {
            // These eight values, common to all items, are written in a fixed order. popItemBase
            // reads them back in exactly this order with exact unboxing casts, so changing the
            // order or the type of any property here breaks every item on load.
            lc.Enqueue(item.LandScape);
            lc.Enqueue(item.Location);
            lc.Enqueue(item.Size);
            lc.Enqueue(item.ZIndex);
            lc.Enqueue(item.IsLocked);

            lc.Enqueue(item.StrokeColor);
            lc.Enqueue(item.FillColor);

            lc.Enqueue(item.ZoomScale);
        }

        /// <summary>
        /// Rebuilds po from saveObj by dequeuing entries, so saveObj.labelContainer is consumed and
        /// empty after a complete load. labelPageInfo is assigned, not cloned, so po and saveObj
        /// share that object afterwards. pathImages is the folder that holds the numbered image
        /// copies used when an image item still has no picture after Load.
        /// </summary>
        public static void ByteToObject(SavePageObject saveObj, PageObject po, string pathImages)
        {
            po.labelPageInfo = saveObj.labelPageInfo;
            po.filePathName = saveObj.filePathName;

            po.labelContainer = new ArrayList();

            Queue lc = saveObj.labelContainer; //저장될 라벨 컨테이너 Queue

            // The first entry, the "Version" tag, is discarded without a check. The second is the
            // version string: "0005" parses to 5, and a non-numeric string makes Int32.Parse
            // throw.
            lc.Dequeue(); //버전밀기
            string strTag;
            string strLoadFileVertion = (string)lc.Dequeue(); //파일의 버전 꺼내기
            int iVer = System.Int32.Parse(strLoadFileVertion); //숫자로 만들기

            //로딩되는 이미지의 파일명 리스트(최종로딩되는 새이름용)
            ArrayList alLoadedImgFName = new ArrayList(); 

            // The index starts at -1 so that the first "LabelStart" moves it to 0. An item record
            // that appears before any "LabelStart" would use index -1 and throw
            // ArgumentOutOfRangeException.
            int iLabelIdx = -1; //라벨 Index

            // Each pass dequeues one tag, and its branch dequeues exactly that record's values. A
            // tag that matches no branch consumes nothing more, so the next entry would be read as
            // a tag.
            while (lc.Count != 0) //라벨에 저장된 아이템을 읽어옴
            {
                // Holds the tag of the next entry, which is an item type, "LabelStart" or
                // "DBStart".
                strTag = (string)lc.Dequeue(); //항목 종류 꺼내기

                if (strTag == "ItemWordArt")
                {
                    ItemWordArt item = new ItemWordArt();
                    item.Load(lc);
                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemImage")
                {
                    ItemImage item = new ItemImage();
                    item.Load(lc);
                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가

                    // For version 3 and later, an image that Load left without a picture is looked
                    // up in pathImages under a three-digit number plus the extension of its
                    // original name.
                    if (iVer >= 3)
                    {
                        System.IO.FileInfo fIn = new System.IO.FileInfo(item.FileName);
                        string saveFileName = pathImages + Path.DirectorySeparatorChar;

                        // A new name takes the count of distinct names seen so far; a repeated file
                        // name reuses its first number, mirroring the de-duplication on save.
                        int iImg = alLoadedImgFName.IndexOf(item.FileName);
                        // For stored names A.png, B.jpg, A.png the lookups are 000.png, 001.jpg
                        // and 000.png. D3 pads only to three digits, so the 1001st distinct image
                        // gets the four-digit name 1000.
                        string strIndex = (iImg < 0 ? alLoadedImgFName.Count : iImg).ToString("D3");

                        if (item.Image == null)
                        {
                            try
                            {
                                // Any failure to load the numbered file is swallowed, and
                                // item.Image stays null.
                                item.Image = System.Drawing.Image.FromFile(saveFileName + strIndex + fIn.Extension);
                            }
                            catch { }
                        }

                        // The name is recorded only after the lookup, so the count used above
                        // covers only earlier images.
                        if (alLoadedImgFName.IndexOf(item.FileName) < 0)
                        {
                            alLoadedImgFName.Add(item.FileName); //이미지파일의 로딩되는 파일명 보관용
                        }
                    }
                }
                else if (strTag == "ItemText")
                {
                    ItemText item = new ItemText();

                    // popItemBase must run first, because the common values are the first thing
                    // written after each tag.
                    popItemBase(lc, item);
                    item.Text = (string)lc.Dequeue(); //Text 꺼내기
                    item.Font = (Font)lc.Dequeue(); //Font 꺼내기
                    item.AutoSize = (bool)lc.Dequeue(); //AutoSize 꺼내기
                    item.WordWrap = (bool)lc.Dequeue(); //WordWrap 꺼내기

                    // Alignment is gated on the exact version string, so every file except "0001"
                    // is expected to carry both alignment values.
                    if (strLoadFileVertion != "0001")
                    {
                        item.Format.Alignment = (StringAlignment)lc.Dequeue(); //Alignment 꺼내기
                        item.Format.LineAlignment = (StringAlignment)lc.Dequeue(); //LineAlignment 꺼내기
                    }

                    // LineSpace exists only from version 4; in a version-3 file the next entry
                    // here is already the following tag.
                    if (iVer >= 4)
                    {
                        item.LineSpace = (int)lc.Dequeue(); //라인간격
                    }

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemBarcode")
                {
                    ItemBarcode item = new ItemBarcode();

                    popItemBase(lc, item);

                    item.code = (string)lc.Dequeue();
                    item.symbology = (string)lc.Dequeue();
                    item.displayStartStopChar = (bool)lc.Dequeue();
                    item.displayCode = (bool)lc.Dequeue();
                    item.font = (Font)lc.Dequeue();

                    // This is called only after the code, symbology, display flags and font are
                    // all set, so it works from the loaded values.
                    item.GenerateBarcode();

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemEllipse")
                {
                    ItemEllipse item = new ItemEllipse();

                    popItemBase(lc, item);

                    item.StrokeWidth = (float)lc.Dequeue();
                    item.fillShape = (int)lc.Dequeue();
                    item.strokeShape = (int)lc.Dequeue();

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemField")
                {
                    ItemField item = new ItemField();

                    popItemBase(lc, item);

                    item.Text = (string)lc.Dequeue(); //Text 꺼내기
                    item.Font = (Font)lc.Dequeue(); //Font 꺼내기
                    item.AutoSize = (bool)lc.Dequeue(); //AutoSize 꺼내기
                    item.WordWrap = (bool)lc.Dequeue(); //WordWrap 꺼내기

                    if (strLoadFileVertion != "0001")
                    {
                        item.Format.Alignment = (StringAlignment)lc.Dequeue(); //Alignment 꺼내기
                        item.Format.LineAlignment = (StringAlignment)lc.Dequeue(); //LineAlignment 꺼내기
                    }

                    item.SelectedField = (int)lc.Dequeue(); //SelectedField 꺼내기

                    // The test is strictly greater than 4, so only version 5 files, the version
                    // ObjectToByte writes, carry ZipCodeLine. Older files leave the property as
                    // the new ItemField sets it.
                    if(iVer > 4)
                    {
                        item.ZipCodeLine = (bool)lc.Dequeue();  //우편번호표시하기 표시여부
                    }

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemGrad")
                {
                    ItemGrad item = new ItemGrad();

                    popItemBase(lc, item);

                    item.ColorEnd = (Color)lc.Dequeue();
                    item.ColorStart = (Color)lc.Dequeue();
                    item.GradDirect = (LineDirections)lc.Dequeue();

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemImage")
                {
                    ItemImage item = null;

                    string strOrgFileName = "";

                    if (iVer < 3)
                    {
                        item = new ItemImage();
                        popItemBase(lc, item);
                        item.FileName = (string)lc.Dequeue();
                    }
                    else if (iVer >= 3)
                    {
                        if(pathImages == null)
                        {
                            pathImages = "";
                        }

                        strOrgFileName = (string)lc.Dequeue(); //원래 파일명 리스트가 있으면 181.49

                        string saveFileName = pathImages + Path.DirectorySeparatorChar;

                        string strIndex = (alLoadedImgFName.Count).ToString("D3");
                        item = new ItemImage(saveFileName + strIndex);

                        popItemBase(lc, item);
                        item.FileName = strOrgFileName;//원래 파일명 리스트가 있으면 181.49
                    }

                    /////////////////////////////////////////////////////////
                    //181.42 파일이 지워져있어도 밑그림이 보여지도록 설정
                    System.IO.MemoryStream tData = (System.IO.MemoryStream)lc.Dequeue();
                    System.IO.MemoryStream imageStream = new System.IO.MemoryStream(tData.ToArray());
                    item.Image = Image.FromStream(imageStream);
                    ////////////////////////////////////////////////////////////////

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가

                    if (iVer >= 3)
                    {
                        if(alLoadedImgFName.IndexOf(strOrgFileName) < 0)
                        {
                            alLoadedImgFName.Add(strOrgFileName); //이미지파일의 로딩되는 파일명 보관용
                        }
                    }
                }
                else if (strTag == "ItemLine")
                {
                    ItemLine item = new ItemLine();

                    popItemBase(lc, item);

                    item.LineDirect = (LineDirections)lc.Dequeue();
                    item.StrokeWidth = (float)lc.Dequeue();
                    item.strokeShape = (int)lc.Dequeue();
                    item.startCap = (int)lc.Dequeue();
                    item.endCap = (int)lc.Dequeue();

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemPostBarcode")
                {
                    ItemPostBarcode item = new ItemPostBarcode();

                    popItemBase(lc, item);

                    item.strPostText = (string)lc.Dequeue();

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemRect")
                {
                    ItemRect item = new ItemRect();

                    popItemBase(lc, item);

                    item.Round = (int)lc.Dequeue();
                    item.StrokeWidth = (float)lc.Dequeue();
                    item.fillShape = (int)lc.Dequeue();
                    item.strokeShape = (int)lc.Dequeue();

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "ItemSerial")
                {
                    ItemSerial item = new ItemSerial();

                    popItemBase(lc, item);

                    // Name is read before Text, matching the extra value that the serial record
                    // carries.
                    item.Name = (string)lc.Dequeue();
                    item.Text = (string)lc.Dequeue(); //Text 꺼내기
                    item.Font = (Font)lc.Dequeue(); //Font 꺼내기
                    item.AutoSize = (bool)lc.Dequeue(); //AutoSize 꺼내기
                    item.WordWrap = (bool)lc.Dequeue(); //WordWrap 꺼내기

                    if (strLoadFileVertion != "0001")
                    {
                        item.Format.Alignment = (StringAlignment)lc.Dequeue(); //Alignment 꺼내기
                        item.Format.LineAlignment = (StringAlignment)lc.Dequeue(); //LineAlignment 꺼내기
                    }

                    item.Increases = (int)lc.Dequeue(); //Increases 꺼내기
                    item.Length = (int)lc.Dequeue(); //Length 꺼내기
                    item.StartNumber = (int)lc.Dequeue(); //StartNumber 꺼내기
                    item.TextBackw = (string)lc.Dequeue(); //TextBackw 꺼내기
                    item.TextFront = (string)lc.Dequeue(); //TextFront 꺼내기

                    // FillMode is read with no version check, so every serial record is expected
                    // to carry it.
                    item.FillMode = (int)lc.Dequeue(); //채우는모양

                    ((LabelPanel)po.labelContainer[iLabelIdx]).Controls.Add(item); //생성한 라벨에 추가
                }
                else if (strTag == "LabelStart")
                {
                    // Later item records are added to this panel through iLabelIdx until the next
                    // "LabelStart".
                    po.labelContainer.Add(new LabelPanel()); //라벨 추가
                    iLabelIdx++; //라벨의 인덱스 증가
                }

                //DB 읽어오기
                if (strTag == "DBStart")
                {
                    // A fresh ListView replaces any dbManager that po already had.
                    po.dbManager = new ListView();
                    po.dbManager.Margin = new System.Windows.Forms.Padding(0);
                    // 리스트뷰의 Dock속성을 부모의 크기에 꽉차게 
                    po.dbManager.Dock = System.Windows.Forms.DockStyle.Fill;
                    //리스트뷰의 GridLines의 설정을 true로 하여 각 Item간에 Boarder가 보이게 함
                    po.dbManager.GridLines = true;
                    //리스트뷰의 View 속성을 Details로 
                    po.dbManager.View = System.Windows.Forms.View.Details;
                    //리스트뷰의 한 Row 선택시 전체가 선택 되도록 설정
                    po.dbManager.FullRowSelect = true;

                    //DB의 컬럼명을 리스트뷰에 저장
                    int count = (int)lc.Dequeue(); //DB컬럼 개수 꺼내기
                    for (int i = 0; i < count; i++) //DB컬럼 개수만큼 반복해서 리스트뷰의 컬럼 추가
                    {
                        // The first column holds the row markers written on save, hence its narrow
                        // width of 25.
                        po.dbManager.Columns.Add((string)lc.Dequeue(), i == 0 ? 25 : 100); //첫번째 컬럼은 가로폭 25 그외는 100
                    }

                    //DB의 원소를 리스트뷰의 항목에 저장
                    int DBCount = (int)lc.Dequeue(); //DB개수 꺼내기
                    for (int i = 0; i < DBCount; i++)
                    {
                        //DB갯수만큼 반복해서 리스트뷰 Item을 추가
                        int cStrCount = (int)lc.Dequeue(); //ListViewItem의 SubItems의 갯수
                        // The row's first value is the marker written on save; the ListViewItem
                        // constructor makes it sub-item 0, so the loop adds only the remaining
                        // cStrCount - 1 values. For example, a count of 3 reads "▶" and then two
                        // cell strings.
                        ListViewItem item = new ListViewItem((string)lc.Dequeue()); //행의 첫번째 값으로 ListViewItem(행)을 생성
                        for (int j = 1; j < cStrCount; j++)//행에 해당하는 나머지 값들을 ListViewItem(행)에 추가
                        {
                            ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
                            subItem.Text = (string)lc.Dequeue();
                            item.SubItems.Add(subItem);
                        }
                        po.dbManager.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors addItemBase by reading the eight common values in the same order. Each cast
        /// unboxes, so the stored value must have exactly that type; a boxed double for ZoomScale,
        /// for example, throws InvalidCastException.
        /// </summary>
        private static void popItemBase(Queue lc, ItemBase item)
        {
            item.LandScape = (bool)lc.Dequeue();
            item.Location = (Point)lc.Dequeue();
            item.Size = (Size)lc.Dequeue();
            item.ZIndex = (int)lc.Dequeue();
            item.IsLocked = (bool)lc.Dequeue();

            item.StrokeColor = (Color)lc.Dequeue();
            item.FillColor = (Color)lc.Dequeue();

            item.ZoomScale = (float)lc.Dequeue();//룰러축척적용
        }
    }
}
