// Stand-in for the instrument's native driver (not the real driver).
// Vector entry points (enum vectors and object vectors); DisplayElementVector is in display.cpp.
#include "instrument.h"

BST_INT_VECTOR(Brimeto360CheckIdModeVector, new_Brimeto360CheckIdModeVector)
BST_INT_VECTOR(BrimetoMultiTrackCheckIdModeVector, new_BrimetoMultiTrackCheckIdModeVector)
BST_INT_VECTOR(ButtonTypeVector, new_ButtonTypeVector)
BST_INT_VECTOR(CorrectionValueTypeVector, new_CorrectionValueTypeVector)
BST_INT_VECTOR(DisplayElementTypeVector, new_DisplayElementTypeVector)
BST_INT_VECTOR(GreenHighPowerLaserModeVector, new_GreenHighPowerLaserModeVector)
BST_INT_VECTOR(GreenHighPowerLaserStateVector, new_GreenHighPowerLaserStateVector)
BST_INT_VECTOR(InstrumentFaceVector, new_InstrumentFaceVector)
BST_INT_VECTOR(IntVectorTS, new_IntVectorTS)
BST_INT_VECTOR(JoystickTurnTypeVector, new_JoystickTurnTypeVector)
BST_INT_VECTOR(MeasurementModeVector, new_MeasurementModeVector)
BST_INT_VECTOR(MeasurementParameterTypeVector, new_MeasurementParameterTypeVector)
BST_INT_VECTOR(MeasurementTypeVector, new_MeasurementTypeVector)
BST_INT_VECTOR(Prism360DegreeTargetLockModeVector, new_Prism360DegreeTargetLockModeVector)
BST_INT_VECTOR(RadioModeVector, new_RadioModeVector)
BST_INT_VECTOR(SearchParameterTypeVector, new_SearchParameterTypeVector)
BST_INT_VECTOR(TrackLightStateVector, new_TrackLightStateVector)
BST_INT_VECTOR(TurnToFeatureTypeVector, new_TurnToFeatureTypeVector__SWIG_0)
BST_INT_VECTOR(TurnToParameterTypeVector, new_TurnToParameterTypeVector)
BST_INT_VECTOR(WorkingModeVector, new_WorkingModeVector)

BST_PTR_VECTOR(InstrumentErrorVector, getitem, getitemcopy)
BST_PTR_VECTOR(MeasurementParameterVector, getitem, getitemcopy)
BST_PTR_VECTOR(SearchParameterVector, getitem, getitemcopy)
BST_PTR_VECTOR(StatusLightConfigurationVector, getitem, getitemcopy)
BST_PTR_VECTOR(TurnToFeatureVector, getitem, getitemcopy)

// IObservationVector: read-only vector of observation pointers (owned by its container).
EXPORT void* CSharp_new_IObservationVector() { return new bst::PtrVec(); }
EXPORT void CSharp_delete_IObservationVector(void* p) { bst::del(p); }
EXPORT unsigned int CSharp_IObservationVector_size(void* p) { BST_VEC_ARG(p, 0); return (unsigned)bst::H<bst::PtrVec>(p)->v.size(); }
EXPORT void* CSharp_IObservationVector_getitem(void* p, int i) {
    BST_VEC_ARG(p, nullptr);
    auto& v = bst::H<bst::PtrVec>(p)->v;
    BST_VEC_IDX(i >= 0 && i < (int)v.size(), nullptr);
    return v[i];
}
