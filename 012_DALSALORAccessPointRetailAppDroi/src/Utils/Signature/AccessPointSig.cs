namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils.Signature
{
    /// <summary>
    /// Packs signature strokes into a bit stream of prefix-free commands (point, unit steps,
    /// direction flips, runs) and unpacks them back. One instance holds the bit cursor and run
    /// state, so it must not pack and unpack at the same time.
    /// </summary>
    public class AccessPointSig
    {
        /// <summary>
        /// Cap on shorts written to the gap-filled or unpacked coordinate array, i.e. half as many
        /// x,y pairs.
        /// </summary>
        private static int MAX_SIG_WORKSPACE = 3584; //limit the size of the sign

        private static int MAX_SIG_DATA = 1024; // 8192 bits

        /// <summary>
        /// 1024 chars times 8 gives 8192 bits; Put_bit stores only the low 8 bits of each char.
        /// </summary>
        private static int MAX_BITS = MAX_SIG_DATA * 8; // use chars to hold the data

        //define point commands
        private static char POINT_CMD = (char)20; //00010100		

        //define page commands
        private static char INC_Y_CMD = (char)0; // get 0

        /// <summary>
        /// Unit step along x is written as the 2 bits 11, so a run of x steps costs 2 bits per step
        /// before run-length coding.
        /// </summary>
        private static char INC_X_CMD = (char)3; // get 11

        /// <summary>
        /// The 6-bit code 101011 for a diagonal step; it shares the 1010 prefix with the run and
        /// flip codes, so the decoder must match whole values, not prefixes.
        /// </summary>
        private static char INC_XY_CMD = (char)43; //get 00101011	

        private static char CHG_INC_X_CMD = (char)11; //get 1011

        private static char CHG_INC_Y_CMD = (char)4; //get 100

        //define special commands                         
        private static char RUN_Y_CMD = (char)336; //336=101010000

        /// <summary>
        /// Run of x steps: 8-bit header plus a 4-bit count, standing for 6 to 21 steps.
        /// </summary>
        private static char RUN_X_CMD = (char)170; //170=10101010

        private static char CHG_Y_INC_XY_CMD = (char)171; //		10101011	

        private static char CHG_X_INC_XY_CMD = (char)169; //		10101001	

        private static char CHG_XY_INC_XY_CMD = (char)337; //		101010001	

        internal class Point
        {
            private int x;
            private int y;

            public virtual void SetX(int x)
            {
                this.x = x;
            }

            public virtual int GetX()
            {
                return x;
            }

            public virtual void SetY(int y)
            {
                this.y = y;
            }

            public virtual int GetY()
            {
                return y;
            }

            internal Point(AccessPointSig _enclosing)
            {
                this._enclosing = _enclosing;
            }

            private readonly AccessPointSig _enclosing;
        }
        /// <summary>
        /// Walking cursor for SIG_MakeLine; it is set again to the raw input point after each pair
        /// in SIG_Fill_Gaps1.
        /// </summary>
        internal Point LastPoint;

        internal char[] bit_buffer; // 8192 bits allow 8191 elements

        /// <summary>
        /// Shared by pack and unpack; every entry point resets it to 0 before use.
        /// </summary>
        internal short bit_index = 0; // controls for output

        /// <summary>
        /// Number of pending INC_Y or INC_X steps not yet written; run_data says which.
        /// </summary>
        internal char run_count = (char)0;

        internal char run_data = (char)0;

        internal short WriteDataCount;

        internal short[] NewSigData; //size=MAX_SIG_WORKSPACE

        // add a 1 or 0 to the bit buffer being built
        private void Put_bit(char ibit)
        {
            // ibit must be 0 or 1; any higher bit would be ORed into neighbouring positions.
            char work = ibit; // what we'll put in buffer
            short index; // index into bit buffer 
            char num_shifts; // number of shifts  
            index = (short)(bit_index >> 3); // divide by 8 (8 bits per byte)
            // Bits past the 1024th byte are dropped without notice, so a very long signature is
            // cut short.
            if (index >= MAX_SIG_DATA) return; // 1024 bytes allocated for signature                       
            // Bits fill each byte from the most significant end: bit_index 0 goes to 0x80, 7 goes
            // to 0x01.
            num_shifts = (char)(7 - (bit_index & 7));//number of shifts to move bit to correct
            // position                                                  
            work = (char)(work << num_shifts);// bit not in correct position
            if (bit_index < MAX_BITS) bit_index++;// keep track of bit being set                          
            bit_buffer[index] &= (char)~(1 << num_shifts); // clear bit in bit buffer                     
            bit_buffer[index] |= work; // or data bit into bit buffer                                     
        }


        // ensure the bit buffer is full to the end with 1s 
        private void Bfill()
        {
            // Pads with the alternating pattern 1010..., not with all ones, until bit_index is a
            // multiple of 8.
            char work = '\x0001';


            // loop until a full block of 8 one and zero bits are filled 
            while ((bit_index & 7) != 0)
            {
                Put_bit(work);
                work = (char)(work ^ (char)1);
            }
        }



        /// <summary>
        /// Writes the pending run as run commands plus single steps, then clears run_count.
        /// </summary>
        private void Bflush()
        {
            short i;
            char work;


            // see if any bits to be saved 
            if (run_count != 0)
            {
                if (run_data == INC_Y_CMD)
                {
                    // RUN_Y_CMD (9 bits) followed by a 4 bit count
                    while (run_count >= 11)
                    {
                        // 26 steps is the most one RUN_Y can stand for (15 + 11). Example: 30
                        // steps gives RUN_Y count 15 (26 steps), then 4 single 0 bits.
                        if (run_count > 26)
                        {
                            work = (char)15; //=1111, the largest 4 bit count
                            run_count -= (char)26;
                        }
                        else
                        {
                            // Counts of 11 to 26 are written as 0 to 15.
                            work = (char)(run_count - 11);
                            run_count = (char)0;
                        }

                        for (i = 8; i >= 0; i--)
                            Put_bit((char)((RUN_Y_CMD >> i) & 1));


                        for (i = 3; i >= 0; i--)
                            Put_bit((char)((work >> i) & 1));
                    }

                    // Fewer than 11 leftover y steps are cheaper as single 1-bit codes than as a
                    // 13-bit run.
                    while (run_count-- > 0)
                        Put_bit((char)0);

                }
                if (run_data == INC_X_CMD)
                {
                    // A run only pays off from 6 x steps: 12 bits as singles against the 12-bit
                    // run.
                    while (run_count >= 6)
                    {
                        if (run_count > 21)
                        {
                            work = (char)15; //=1111, the largest 4 bit count
                            // 21 steps (15 + 6) is the most one RUN_X can stand for.
                            run_count -= (char)(7 + 7 * 2);
                        }
                        else
                        {
                            work = (char)(run_count - 6);
                            run_count = (char)0;
                        }

                        for (i = 7; i >= 0; i--)
                            Put_bit((char)((RUN_X_CMD >> i) & 1));

                        for (i = 3; i >= 0; i--)
                            Put_bit((char)((work >> i) & 1));
                    }

                    while (run_count-- > 0)
                    {
                        Put_bit((char)1);
                        Put_bit((char)1);
                    }

                }
                run_count = (char)0;
            }

        }


        /*********************************************************************/
        /* this routine receives the RLE command and the count of the number  */
        /* of bits whether a data bit or command bit. If it is the same as the */
        /* data bit, just increment the count, if not call "Bflush" which will */
        /* store the current RLE command and count and reinitialize char     */
        /* and count                                                          */
        /* here with each run we immediately output the bits routine          */
        /*********************************************************************/


        private void Bwrite(short bit_data, char number_of_bits)
        {
            // Only 1-bit INC_Y and 2-bit INC_X codes (fewer than 3 bits) are merged into runs; a
            // run ends at any other code.
            if (run_count > 0)
            {
                if ((bit_data == run_data) && number_of_bits < 3)
                {
                    run_count++;
                    number_of_bits = (char)0; // we are done - no more output required
                }
                else
                    Bflush();
            }
            else if ((bit_data == INC_Y_CMD) && (number_of_bits == 1))
            {
                run_data = INC_Y_CMD;
                run_count++;
                number_of_bits = (char)0;
            }
            else if ((bit_data == INC_X_CMD) && (number_of_bits == 2))
            {
                run_data = INC_X_CMD;
                run_count++;
                number_of_bits = (char)0;
            }

            //store always run 
            while (number_of_bits-- > 0)
                Put_bit((char)((bit_data >> number_of_bits) & 1));

        }


        /*****************************************************************/
        /*  this routine gets the next bit from the input bit buffer      */
        /*********************************************************************/

        private char GetBit()
        {
            // Reads in the same order Put_bit writes. No bound check: the caller must keep
            // bit_index inside the buffer.
            short index; // index into array
            char num_shifts; // amount to shift to right most position
            char ret_value;

            index = (short)(bit_index >> 3); // divide by 8
            num_shifts = (char)(7 - (bit_index & 7));
            bit_index++;
            ret_value = (char)((bit_buffer[index] >> num_shifts) & 1);

            return ret_value;
        }

        private short GetBits(short bitCount)
        {
            short result = 0;
            while (bitCount > 0)
            {
                // Builds a value MSB first. Example: bits 1,0,1 give 5.
                result = (short)((result << 1) | GetBit());
                bitCount -= 1; // move on
            }
            return result;
        }

        /// <summary>
        /// Bresenham walk from LastPoint to (x,y), storing each one-pixel step so the packer only
        /// meets unit moves. Coordinates are doubled so that the half-step sums stay whole numbers.
        /// </summary>
        private void SIG_MakeLine(short x, short y)
        /* x,y = the coordinates of the target point for the move */
        {
            short d; //deviation from ideal line between points
            short ix = (short)((x - LastPoint.GetX()) * 2);
            short sx;
            if (ix < 0)
            {
                sx = -1;
                ix = (short)(-1 * ix); //abs		
            }
            else
                sx = 1;
            short dx = (short)((y - LastPoint.GetY()) * 2);
            short sy;
            if (dx < 0)
            {
                sy = -1;
                dx = (short)(-1 * dx); //abs		
            }
            else
            {
                sy = 1;
            }
            short destX;
            // Steeper than 45 degrees: step y on every pass and x only when the error d turns
            // non-negative. Example: (0,0) to (1,3) gives (0,1),(1,2),(1,3).
            if (dx > ix)
            {
                destX = y;
                d = (short)(ix - (dx / 2));
                while (LastPoint.GetY() != destX)
                {
                    if (d >= 0)
                    {
                        LastPoint.SetX((short)(LastPoint.GetX() + sx));
                        d = (short)(d - dx);
                    }
                    LastPoint.SetY((short)(LastPoint.GetY() + sy));
                    d = (short)(d + ix);
                    StoreD2Point(LastPoint);
                }
            }
            else
            {
                destX = x;
                d = (short)(dx - (ix / 2));
                while (LastPoint.GetX() != destX)
                {
                    if (d >= 0)
                    {
                        LastPoint.SetY((short)(LastPoint.GetY() + sy));
                        d = (short)(d - ix);
                    }
                    LastPoint.SetX((short)(LastPoint.GetX() + sx));
                    d = (short)(d + dx);
                    StoreD2Point(LastPoint);
                }
            }
        }

        private void StoreD2Point(Point pt)
        {
            //Store bits of x and y in the data array			
            if (WriteDataCount < NewSigData.Length - 4)
            {
                // Skips a point equal to the last one stored. WriteDataCount must already be at
                // least 2 here.
                if ((pt.GetX() != NewSigData[WriteDataCount - 2]) || (pt.GetY() != NewSigData[WriteDataCount - 1]))
                {
                    NewSigData[WriteDataCount++] = (short)pt.GetX();
                    NewSigData[WriteDataCount++] = (short)pt.GetY();
                }
            }
        }

        //----------------------------------------------------------------------------
        // packs the data using an RLE procedure
        // takes the "program file" and spawns data from it
        // @return size of buffer
        //----------------------------------------------------------------------------
        private short SIG_Pack1(
            short coordCount, // the number of points in sigData; thus sigData.length/2
            short[] sigData, //create input to pack
            char[] BitBuffer,
            bool D2Pack)  // use 7 bits for x and 4 bits for y  
        {
            short dsgn, dsgnold, getx, gety;
            short code = 0;
            short diffx = 1;
            short diffy = -1;
            short xold = -2, yold = -2;

            this.bit_buffer = BitBuffer; // output results directly to buffer
            //initialize the bit buffer...
            this.bit_index = 0; // index to bit buffer
            this.run_count = (char)0;

            // i moves by 2 over x,y pairs, so coordCount is the number of shorts, not of points.
            for (int i = 0; i < coordCount; i += 2)
            {
                // An x of -1 marks a pen lift; starting xold/yold at -2 makes the next point come
                // out as an absolute POINT_CMD.
                if (sigData[i] == -1)
                {
                    xold = -2;
                    yold = -2;
                }
                else
                {
                    getx = (short)(sigData[i] - xold);
                    gety = (short)(sigData[i + 1] - yold);

                    // Any move bigger than one pixel on either axis becomes an absolute point.
                    // Values outside the 7/4 or 9/8 bit fields lose their high bits.
                    if (getx > 1 || getx < -1 || gety > 1 || gety < -1)
                    {
                        Bwrite((short)POINT_CMD, (char)5);
                        //5 bits			

                        //How many bits could you have for x and y
                        if (D2Pack)
                        {
                            Bwrite(sigData[i], (char)7);
                            //Write 7 bits for x					
                            Bwrite(sigData[i + 1], (char)4);
                            //Write 4 bits for y
                        }
                        else
                        {
                            Bwrite(sigData[i], (char)9);
                            //Write 9 bits for x					
                            Bwrite(sigData[i + 1], (char)8);
                            //Write 8 bits for y
                        }
                        // Reset to the same direction state the unpacker uses after a point (incx
                        // 1, incy -1).
                        diffx = 1;
                        diffy = -1;
                    }
                    else
                    {
                        dsgn = 0;
                        dsgnold = 0;

                        // A flag is set when the step goes against the current direction, which
                        // then flips; the code below only records the magnitude 0 or 1.
                        if (getx != diffx && getx != 0)
                        {
                            dsgnold = 1;
                        }
                        if (gety != diffy && gety != 0)
                        {
                            dsgn = 1;
                        }

                        gety = (gety == -1) ? (short)1 : gety;
                        getx = (getx == -1) ? (short)1 : getx;

                        if (dsgn != 0 || dsgnold != 0)
                        {
                            diffx = (short)(dsgnold != 0 ? 0 - diffx : diffx);
                            diffy = (short)(dsgn != 0 ? 0 - diffy : diffy);
                        }

                        // 4-bit key: flipX, flipY, |dx|, |dy|. Example: an x flip with dy 0 is
                        // 1010, which is 0x0a and CHG_INC_X.
                        code = (short)((dsgnold << 3) | (dsgn << 2) | (getx << 1) | gety);

                        switch (code)
                        {
                            case 0x0001: /* ( 0, 1) -> 0 */ Bwrite((short)INC_Y_CMD, (char)1); break;
                            case 0x0002: /* ( 1, 0) -> 11 */ Bwrite((short)INC_X_CMD, (char)2); break;
                            case 0x0003: /* ( 1, 1) -> 101011 */ Bwrite((short)INC_XY_CMD, (char)6); break;
                            case 0x0005: /* ( 0,-1) -> 100 */ Bwrite((short)CHG_INC_Y_CMD, (char)3); break;
                            case 0x000f: /* ( 1,-1) -> 101010001 */ Bwrite((short)CHG_XY_INC_XY_CMD, (char)9); break;
                            case 0x000a: /*(-1, 0) -> 1011 */ Bwrite((short)CHG_INC_X_CMD, (char)4); break;
                            case 0x000b: /*(-1, 1) -> 10101001 */ Bwrite((short)CHG_X_INC_XY_CMD, (char)8); break;
                            case 0x0007: /*(-1,-1) -> 10101011 */ Bwrite((short)CHG_Y_INC_XY_CMD, (char)8); break;
                            // Cases not listed (such as no movement) write nothing.
                            default: break;
                        }
                    }
                    xold = sigData[i];
                    yold = sigData[i + 1];
                }
            }
            // Order matters: the pending run has to be written before padding, or it is lost.
            Bflush();
            Bfill();
            // Byte count, rounded up by the Bfill padding.
            return (short)(bit_index >> 3);
        }

        /// <summary>
        /// Signature data pack method
        /// </summary>
        /// <param name="coordCount">Number of coordinate arrays</param>
        /// <param name="sigData">Signature data coordinate array</param>
        /// <param name="BitBuffer">Bufer Array[1024]</param>
        /// <returns>Count of bytes</returns>
        public virtual short SIG_PACK(
           short coordCount, // the number of points in sigData; thus sigData.length/2
           short[] sigData,
                  char[] BitBuffer,
            bool D2Pack)  // use 7 bits for x and 4 bits for y  
        {
            short coordCountRef = coordCount;
            short[] sigDataRef;
            char[] BitBufferRef;
            bool D2PackRef = D2Pack;
            {
                sigDataRef = new short[coordCount];
                for (int i = 0; i < coordCount; i++)
                {
                    sigDataRef[i] = sigData[i];
                }
            }
            // The scratch output holds MAX_SIG_DATA chars, the most that Put_bit will write.
            BitBufferRef = new char[MAX_SIG_DATA];
            short tempSIG_Pack;
            tempSIG_Pack = SIG_Pack1(coordCountRef, sigDataRef, BitBufferRef, D2PackRef);
            // Copies back only the bytes that were used; the caller's buffer must hold that many.
            for (int i = 0; i < tempSIG_Pack; i++)
            {
                BitBuffer[i] = BitBufferRef[i];
            }
            return tempSIG_Pack;
        }

        /// <summary>
        /// Rewrites sigData in place with each gap filled by one-pixel steps and returns the new
        /// number of shorts. sigDataLength caps the output, minus a 4-short margin.
        /// </summary>
        private short SIG_Fill_Gaps1(short coordCount, short[] sigData, short sigDataLength)
        {
            NewSigData = new short[sigDataLength];
            short i = 0;
            short x, y, pendown, lastpendown;
            short numElements = coordCount;

            WriteDataCount = 0;
            i = 0; //index in sigData
            lastpendown = -1; //save last point coords
            pendown = -1; //init both x and y with -1
            LastPoint = new AccessPointSig.Point(this);
            LastPoint.SetX(-1);
            LastPoint.SetY(-1);

            while (i < numElements)
            {
                x = sigData[i++];
                y = sigData[i++];
                // The first point, and the point after any -1 pen lift, is stored as is and not
                // joined to the one before.
                if (pendown == -1 || lastpendown == -1)
                {
                    //isfirstpoint?
                    lastpendown = x;
                    pendown = y;
                    if (WriteDataCount < sigDataLength - 4)
                    {
                        NewSigData[WriteDataCount++] = lastpendown;
                        NewSigData[WriteDataCount++] = pendown;
                    }
                }
                else
                {
                    lastpendown = x;
                    pendown = y;

                    // A -1 in this point skips the line walk but may still be stored below, which
                    // keeps the pen-lift marker in the output.
                    if (LastPoint.GetX() != -1 && lastpendown != -1)
                        SIG_MakeLine(lastpendown, pendown);

                    //Store bits of x and y in the data array	
                    if (WriteDataCount < sigDataLength - 4)
                    {
                        if ((lastpendown != NewSigData[WriteDataCount - 2]) || (pendown != NewSigData[WriteDataCount - 1]))
                        {
                            NewSigData[WriteDataCount++] = lastpendown;
                            NewSigData[WriteDataCount++] = pendown;
                        }
                    }
                }
                LastPoint.SetX(lastpendown);
                LastPoint.SetY(pendown);

            }
            numElements = WriteDataCount;

            // sigData has to be at least WriteDataCount long, or this copy throws.
            for (int j = 0; j < WriteDataCount; j++)
                sigData[j] = NewSigData[j];

            NewSigData = null;
            return numElements;
        }

        public virtual short SIG_FILL_GAPS(short coordCount, short[] sigData, int sigDataLength)
        {
            short coordCountRef = coordCount;
            short[] sigDataRef;
            short sigDataLengthRef = (short)sigDataLength;
            {
                sigDataRef = sigData;
            }
            short tempSIG_Fill_Gaps;
            tempSIG_Fill_Gaps = SIG_Fill_Gaps1(coordCountRef, sigDataRef, sigDataLengthRef);
            return tempSIG_Fill_Gaps;
        }

        /***************************************************************************
         Signature data unpack method
         * @param maxIndex incomeing packed signature data bit size
         * @param BitBuffer incoming packed data
         * @paran sigData usedto store decompeesed data
         * @return number of unpacked data
         ***************************************************************************/
        private short SIG_Unpack(short maxIndex, char[] BitBuffer, short[] sigData, bool D2Unpack)
        {
            //number of unpark data
            short numUnpackedData = 0;

            //bits inicialized before signature en- or decoding
            //called before SIG_PACK and SIG_UNPACK
            //1 bit
            bit_index = 0; // index for bit buffer
            bit_buffer = BitBuffer;


            // The caller gives bytes; the loop counts bits.
            maxIndex = (short)(maxIndex << 3); // multiply by 8 (8 bits per byte)

            //get code
            short code;

            //X,Y - specifies coordinates of current point
            short x = 0,
                   y = 0,
                   commandBits = 0//commandBits= 00000000
                                       ;
            //how far to go x,y
            short incx = 1,
                   incy = -1;

            // Stops at the end of the data or when the workspace is full. A single run command can
            // still write up to 26 points past that limit.
            while ((bit_index < maxIndex) && numUnpackedData < MAX_SIG_WORKSPACE)
            {

                //total bite count
                commandBits = (short)((commandBits << 1) | GetBit());
                switch (commandBits)
                {

                    case (20):
                        //if current point is 0 && previous is zero then 
                        if (numUnpackedData > 0)
                        {
                            //add -1,0 ,inbetween	
                            sigData[numUnpackedData++] = -1;
                            sigData[numUnpackedData++] = 0;
                        }

                        //512 x 1024 data bits, thus need 9 bits for x and 8 bits for y
                        if (D2Unpack)
                        {
                            x = GetBits(7);
                            y = GetBits(4);
                        }
                        else
                        {
                            x = GetBits(9);
                            y = GetBits(8);
                        }

                        // Same reset as the packer, so later flip codes agree on the direction.
                        incx = 1;
                        incy = -1;
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (0):
                        y = (short)(y + incy);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (3):
                        x = (short)(x + incx);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (43):
                        x = (short)(x + incx);
                        y = (short)(y + incy);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (11):
                        incx = (short)(-incx);
                        x = (short)(x + incx);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (4):
                        incy = (short)(-incy);
                        y = (short)(y + incy);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (336):
                        // Decodes the 4-bit count back to 11 to 26 steps, mirroring Bflush.
                        code = (short)(GetBits(4) + 11);
                        for (; code > 0; code--)
                        {
                            y = (short)(y + incy);
                            sigData[numUnpackedData++] = x;
                            sigData[numUnpackedData++] = y;
                        }
                        commandBits = 0;
                        break;

                    case (170):
                        code = (short)(GetBits(4) + 6);
                        for (; code > 0; code--)
                        {
                            x = (short)(x + incx);
                            sigData[numUnpackedData++] = x;
                            sigData[numUnpackedData++] = y;
                        }
                        commandBits = 0;
                        break;

                    case (171):
                        incy = (short)(-incy);
                        y = (short)(y + incy);
                        x = (short)(x + incx);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (169):
                        incx = (short)(-incx);
                        x = (short)(x + incx);
                        y = (short)(y + incy);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    case (337):
                        incy = (short)(-incy);
                        y = (short)(y + incy);
                        incx = (short)(-incx);
                        x = (short)(x + incx);
                        sigData[numUnpackedData++] = x;
                        sigData[numUnpackedData++] = y;
                        commandBits = 0;
                        break;

                    default: break;
                }
            }

            //if  numUnpackedData 0
            if (numUnpackedData > 0)
            {
                //add -1,0, inbetween			
                sigData[numUnpackedData++] = -1;
                sigData[numUnpackedData++] = 0;
            }
            return numUnpackedData;
        }

        /// <summary>
        /// Signature data unpack method
        /// </summary>
        /// <param name="maxIndex">Incomeing packed signature data bit size</param>
        /// <param name="BitBuffer">Incoming packed data</param>
        /// <param name="sigData">Usedto store decompesed data</param>
        /// <returns>number of unpacked data</returns>
        public virtual short SIG_UNPACK(short maxIndex, char[] BitBuffer, short[] sigData, bool D2Unpack)
        {
            short maxIndexRef = maxIndex;
            short[] sigDataRef;
            char[] BitBufferRef;
            bool D2UnpackRef = D2Unpack;
            {
                // Allocates maxIndex bytes and reads up to maxIndex*8 bits, which ties the length
                // to the byte count from SIG_PACK.
                BitBufferRef = new char[maxIndex];
                for (int i = 0; i < maxIndex; i++)
                {
                    BitBufferRef[i] = BitBuffer[i];
                }
            }
            {
                sigDataRef = sigData;
            }
            short tempSIG_Unpack;
            tempSIG_Unpack = SIG_Unpack(maxIndexRef, BitBufferRef, sigDataRef, D2UnpackRef);
            sigData = null;
            return tempSIG_Unpack;
        }
    }
}
