namespace GarneTra
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // ORDER STRING RELATION: the piece dropped on the current RP must be the shape SetRPShape wants
        // at the RP's ordinality, turned into the same rotation category as the RP's rotation.
        // A match moves the RP on to its next entry; the RP is complete when there is none.
        public bool VerifyOSR(int passedFawnik, int passedShape, float passedRotation, int passedPiece)
        {
            RPclass rp = RParray[currentLevel.indexRP];
            if (SetRPShape(rp.Phonic, rp.Ordinality) != passedShape)
            {
                return false;
            }

            PiecesClass piece = (passedShape == 1) ? CresArray[passedPiece] : LineSegArray[passedPiece];
            bool pieceFlipped = piece.Flipped;
            piece.Flipped = (passedShape == 1) && ShouldCresBeFlipped(rp.Phonic, rp.Ordinality);
            int wantedCategory = TranslateRotationToCategory(rp.Rotation, passedPiece, passedShape);
            piece.Flipped = pieceFlipped;
            if (TranslateRotationToCategory(passedRotation, passedPiece, passedShape) != wantedCategory)
            {
                return false;
            }

            rp.Ordinality++;
            rp.Complete = SetRPShape(rp.Phonic, rp.Ordinality) == 0;
            return true;
        }
    }
}
