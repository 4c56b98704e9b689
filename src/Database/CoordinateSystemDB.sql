-- CoordinateSystemDB: the database the program reads, as a plain SQLite script.
-- Build it with:  sqlite3 CoordinateSystemDB.db3 < CoordinateSystemDB.sql
--
-- One table per DataSet table, with the DataSet's column names, plus WGS84TOCS, whose existence
-- alone is checked by PathsForm.CheckDbFile. Every table has a primary key, because the command
-- builder needs one to generate the update and delete commands.
-- System.Data.SQLite maps the declared types: TEXT -> string, REAL -> double, BOOLEAN -> bool,
-- INT -> int. RevisionDate is text (yyyy-MM-dd), since the DataSet column is a string.
-- Angles are stored in radians; lengths in metres.

BEGIN TRANSACTION;

CREATE TABLE Languages (
    LanguageID TEXT NOT NULL PRIMARY KEY,
    EnglishName TEXT NOT NULL,
    NativeName TEXT NOT NULL,
    Supported BOOLEAN NOT NULL DEFAULT 0
);

CREATE TABLE LocalizedNames (
    ObjectID TEXT NOT NULL,
    LanguageID TEXT NOT NULL,
    LocalizedName TEXT NOT NULL,
    PRIMARY KEY (ObjectID, LanguageID)
);

CREATE TABLE LocalizedAbbreviations (
    ObjectID TEXT NOT NULL,
    LanguageID TEXT NOT NULL,
    LocalizedAbbreviation TEXT NOT NULL,
    PRIMARY KEY (ObjectID, LanguageID)
);

CREATE TABLE UnitTypes (
    UnitType TEXT NOT NULL PRIMARY KEY
);

CREATE TABLE UnitOfMeasure (
    UnitID TEXT NOT NULL PRIMARY KEY,
    UnitType TEXT,
    ConversionFactor REAL
);

CREATE TABLE CoordinateSystemTypes (
    CoordinateSystemType TEXT NOT NULL PRIMARY KEY,
    Remarks TEXT
);

CREATE TABLE CoordinateAxesNames (
    CoordinateAxesName TEXT NOT NULL PRIMARY KEY,
    Remarks TEXT
);

CREATE TABLE GeographicAreas (
    AreaID TEXT NOT NULL PRIMARY KEY,
    IsoA2Code TEXT,
    IsoA3Code TEXT,
    IsoNCode INT,
    SouthBoundLat REAL,
    NorthBoundLat REAL,
    WestBoundLon REAL,
    EastBoundLon REAL,
    PolygonFileName TEXT,
    Editable BOOLEAN,
    InformationSource TEXT,
    RevisionDate TEXT,
    Remarks TEXT
);

CREATE TABLE PrimeMeridians (
    PrimeMeridianID TEXT NOT NULL PRIMARY KEY,
    GreenwichLongitude REAL,
    Editable BOOLEAN,
    InformationSource TEXT,
    RevisionDate TEXT,
    Remarks TEXT
);

CREATE TABLE Ellipsoids (
    EllipsoidID TEXT NOT NULL PRIMARY KEY,
    SemiMajorAxis REAL,
    Flattening REAL,
    Editable BOOLEAN,
    InformationSource TEXT,
    Remarks TEXT,
    RevisionDate TEXT
);

-- ParentGroup NULL marks a root group.
CREATE TABLE CoordinateSystemGroups (
    GroupID TEXT NOT NULL PRIMARY KEY,
    ParentGroup TEXT,
    AreaID TEXT,
    Editable BOOLEAN,
    InformationSource TEXT,
    RevisionDate TEXT,
    Remarks TEXT
);

-- CoordinateSystemZN is '' for a system without a zone. A geodetic system needs BaseSystemZN ''
-- (not NULL), or the program leaves it out of its geodetic lists.
CREATE TABLE CoordinateSystems (
    CoordinateSystemID TEXT NOT NULL,
    CoordinateSystemZN TEXT NOT NULL DEFAULT '',
    BaseSystemID TEXT,
    BaseSystemZN TEXT,
    CoordinateSystemType TEXT,
    CoordinateAxesName TEXT,
    ProjectionID TEXT,
    EllipsoidID TEXT,
    PrimeMeridianID TEXT,
    GroupID TEXT,
    AreaID TEXT,
    Editable BOOLEAN,
    InformationSource TEXT,
    RevisionDate TEXT,
    Remarks TEXT,
    PRIMARY KEY (CoordinateSystemID, CoordinateSystemZN)
);

CREATE TABLE TransformationModels (
    TransformationModelID TEXT NOT NULL PRIMARY KEY
);

CREATE TABLE TransformationParameters (
    TransformationModelID TEXT NOT NULL,
    TransformationParameterID TEXT NOT NULL,
    UnitType TEXT,
    PRIMARY KEY (TransformationModelID, TransformationParameterID)
);

-- Also holds the projections of grid systems (ID prefix PRJ, every system column '').
-- The eight system columns hold '' rather than NULL when unused.
CREATE TABLE Transformations (
    TransformationID TEXT NOT NULL PRIMARY KEY,
    TransformationModelID TEXT,
    SourceCoordinateSystemID TEXT NOT NULL DEFAULT '',
    SourceCoordinateSystemZN TEXT NOT NULL DEFAULT '',
    SourceVerticalSystemID TEXT NOT NULL DEFAULT '',
    SourceVerticalSystemZN TEXT NOT NULL DEFAULT '',
    TargetCoordinateSystemID TEXT NOT NULL DEFAULT '',
    TargetCoordinateSystemZN TEXT NOT NULL DEFAULT '',
    TargetVerticalSystemID TEXT NOT NULL DEFAULT '',
    TargetVerticalSystemZN TEXT NOT NULL DEFAULT '',
    AreaID TEXT,
    Editable BOOLEAN,
    Preferable BOOLEAN,
    InformationSource TEXT,
    Remarks TEXT,
    RevisionDate TEXT
);

CREATE TABLE TransformationValues (
    TransformationID TEXT NOT NULL,
    TransformationModelID TEXT NOT NULL,
    TransformationParameterID TEXT NOT NULL,
    DoubleValue REAL,
    StringValue TEXT,
    EpochYear REAL,
    RatePerYear REAL,
    Editable BOOLEAN,
    PRIMARY KEY (TransformationID, TransformationModelID, TransformationParameterID)
);

-- Not read by the program; PathsForm only checks that the table exists.
CREATE TABLE WGS84TOCS (
    CoordinateSystemID TEXT NOT NULL,
    CoordinateSystemZN TEXT NOT NULL DEFAULT '',
    TransformationID TEXT,
    PRIMARY KEY (CoordinateSystemID, CoordinateSystemZN)
);

-- Seed rows ------------------------------------------------------------------------------------

INSERT INTO Languages VALUES ('en-US', 'English', 'English', 1);

INSERT INTO CoordinateSystemTypes (CoordinateSystemType) VALUES ('ECEF');
INSERT INTO CoordinateSystemTypes (CoordinateSystemType) VALUES ('GEODETIC');
INSERT INTO CoordinateSystemTypes (CoordinateSystemType) VALUES ('GRID');
INSERT INTO CoordinateSystemTypes (CoordinateSystemType) VALUES ('LOCAL');
INSERT INTO CoordinateSystemTypes (CoordinateSystemType) VALUES ('VERTICAL');

-- Only "length" and "angle" are tested by the program; "scale" covers coefficients.
INSERT INTO UnitTypes VALUES ('length');
INSERT INTO UnitTypes VALUES ('angle');
INSERT INTO UnitTypes VALUES ('scale');

-- ConversionFactor turns a displayed value into the stored one (UOM_DMS: degrees to radians).
INSERT INTO UnitOfMeasure VALUES ('UOM_METRE', 'length', 1.0);
INSERT INTO UnitOfMeasure VALUES ('UOM_DMS', 'angle', 0.017453292519943295);
INSERT INTO UnitOfMeasure VALUES ('UOM_COEFFICIENT', 'scale', 1.0);
INSERT INTO UnitOfMeasure VALUES ('UOM_PARTS_PER_MILLION', 'scale', 1.0E-6);

-- DMS values carry their own marks, and a coefficient has no unit label.
INSERT INTO LocalizedAbbreviations VALUES ('UOM_METRE', 'en-US', 'm');
INSERT INTO LocalizedAbbreviations VALUES ('UOM_DMS', 'en-US', '°');
INSERT INTO LocalizedAbbreviations VALUES ('UOM_COEFFICIENT', 'en-US', '');
INSERT INTO LocalizedAbbreviations VALUES ('UOM_PARTS_PER_MILLION', 'en-US', 'ppm');

-- The transformation window's unit menus show the units by name.
INSERT INTO LocalizedNames VALUES ('UOM_METRE', 'en-US', 'Metre');
INSERT INTO LocalizedNames VALUES ('UOM_DMS', 'en-US', 'Degree (DMS)');
INSERT INTO LocalizedNames VALUES ('UOM_COEFFICIENT', 'en-US', 'Coefficient');
INSERT INTO LocalizedNames VALUES ('UOM_PARTS_PER_MILLION', 'en-US', 'Parts per million');

-- The default area of every dialog, picked by its localized name.
INSERT INTO GeographicAreas (AreaID, SouthBoundLat, NorthBoundLat, WestBoundLon, EastBoundLon, Editable, InformationSource)
    VALUES ('ARE_WORLD', -1.5707963267948966, 1.5707963267948966, -3.141592653589793, 3.141592653589793, 0, '');
INSERT INTO LocalizedNames VALUES ('ARE_WORLD', 'en-US', 'World');

INSERT INTO PrimeMeridians (PrimeMeridianID, GreenwichLongitude, Editable, InformationSource)
    VALUES ('PRM_GREENWICH', 0.0, 0, '');
INSERT INTO LocalizedNames VALUES ('PRM_GREENWICH', 'en-US', 'Greenwich');

-- No form creates groups, so the root group comes with the database.
INSERT INTO CoordinateSystemGroups (GroupID, ParentGroup, AreaID, Editable, InformationSource)
    VALUES ('GRP_WORLD', NULL, 'ARE_WORLD', 0, '');
INSERT INTO LocalizedNames VALUES ('GRP_WORLD', 'en-US', 'Worldwide');

-- Flattening is f itself (1 / 298.257223563), not its inverse.
INSERT INTO Ellipsoids (EllipsoidID, SemiMajorAxis, Flattening, Editable, InformationSource)
    VALUES ('ELL_WGS84', 6378137.0, 0.0033528106647474805, 0, '');
INSERT INTO LocalizedNames VALUES ('ELL_WGS84', 'en-US', 'WGS 84');

-- The ID prefix gives the type: CSE_ = ECEF, CSG_ = geodetic.
INSERT INTO CoordinateSystems (CoordinateSystemID, CoordinateSystemZN, BaseSystemID, BaseSystemZN, CoordinateSystemType,
        EllipsoidID, PrimeMeridianID, GroupID, AreaID, Editable, InformationSource)
    VALUES ('CSE_WGS84', '', NULL, NULL, 'ECEF', NULL, NULL, 'GRP_WORLD', 'ARE_WORLD', 0, '');
INSERT INTO LocalizedNames VALUES ('CSE_WGS84', 'en-US', 'WGS 84 geocentric');
INSERT INTO CoordinateSystems (CoordinateSystemID, CoordinateSystemZN, BaseSystemID, BaseSystemZN, CoordinateSystemType,
        EllipsoidID, PrimeMeridianID, GroupID, AreaID, Editable, InformationSource)
    VALUES ('CSG_WGS84', '', 'CSE_WGS84', '', 'GEODETIC', 'ELL_WGS84', 'PRM_GREENWICH', 'GRP_WORLD', 'ARE_WORLD', 0, '');
INSERT INTO LocalizedNames VALUES ('CSG_WGS84', 'en-US', 'WGS 84 geographic');

-- Projection models: every model GridForm has a parameters form for, with the parameters that form
-- writes. Models and parameters are named through the program's Dictionary.
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_CONIC_CONFORMAL_1SP');
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_CONIC_CONFORMAL_WEST_ORIENTATED');
INSERT INTO TransformationModels VALUES ('MPR_TRANSVERSE_MERCATOR');
INSERT INTO TransformationModels VALUES ('MPR_TRANSVERSE_MERCATOR_SOUTH_ORIENTATED');
INSERT INTO TransformationModels VALUES ('MPR_OBLIQUE_STEREOGRAPHIC');
INSERT INTO TransformationModels VALUES ('MPR_MERCATOR_1SP');
INSERT INTO TransformationModels VALUES ('MPR_POLAR_STEREOGRAPHIC_VARIANT_A');
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_CONIC_NEAR_CONFORMAL');
INSERT INTO TransformationModels VALUES ('MPR_STEREOGRAPHIC_LEBANON');
INSERT INTO TransformationModels VALUES ('MPR_OBLIQUE_STEREOGRAPHIC_70');
INSERT INTO TransformationModels VALUES ('MPR_STEREOGRAPHIC_NETHERLANDS');
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_CONIC_CONFORMAL_2SP');
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_CONIC_CONFORMAL_2SP_BELGIUM');
INSERT INTO TransformationModels VALUES ('MPR_CASSINI_SOLDNER');
INSERT INTO TransformationModels VALUES ('MPR_HYPERBOLIC_CASSINI_SOLDNER');
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA');
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA_SPHERICAL');
INSERT INTO TransformationModels VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR');
INSERT INTO TransformationModels VALUES ('MPR_OBLIQUE_MERCATOR');
INSERT INTO TransformationModels VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS');
INSERT INTO TransformationModels VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE');
INSERT INTO TransformationModels VALUES ('MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL');
INSERT INTO TransformationModels VALUES ('MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL_V2');
INSERT INTO TransformationModels VALUES ('MPR_EQUIDISTANT_CYLINDRICAL');
INSERT INTO TransformationModels VALUES ('MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL');
INSERT INTO TransformationModels VALUES ('MPR_SWISS_MAP_GRID');
INSERT INTO TransformationModels VALUES ('MPR_TUNISIA_MINING_GRID');

-- The five parameters shared by LambertConf1SpForm's models.
INSERT INTO TransformationParameters
    SELECT m.id, p.id, p.unit FROM
        (SELECT 'MPR_LAMBERT_CONIC_CONFORMAL_1SP' AS id
         UNION ALL SELECT 'MPR_LAMBERT_CONIC_CONFORMAL_WEST_ORIENTATED'
         UNION ALL SELECT 'MPR_TRANSVERSE_MERCATOR'
         UNION ALL SELECT 'MPR_TRANSVERSE_MERCATOR_SOUTH_ORIENTATED'
         UNION ALL SELECT 'MPR_OBLIQUE_STEREOGRAPHIC'
         UNION ALL SELECT 'MPR_MERCATOR_1SP'
         UNION ALL SELECT 'MPR_POLAR_STEREOGRAPHIC_VARIANT_A'
         UNION ALL SELECT 'MPR_LAMBERT_CONIC_NEAR_CONFORMAL'
         UNION ALL SELECT 'MPR_STEREOGRAPHIC_LEBANON'
         UNION ALL SELECT 'MPR_OBLIQUE_STEREOGRAPHIC_70'
         UNION ALL SELECT 'MPR_STEREOGRAPHIC_NETHERLANDS') AS m,
        (SELECT 'PAR_LATITUDE_OF_NATURAL_ORIGIN' AS id, 'angle' AS unit
         UNION ALL SELECT 'PAR_LONGITUDE_OF_NATURAL_ORIGIN', 'angle'
         UNION ALL SELECT 'PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN', 'scale'
         UNION ALL SELECT 'PAR_FALSE_EASTING', 'length'
         UNION ALL SELECT 'PAR_FALSE_NORTHING', 'length') AS p;

-- LambertConf2SpForm.
INSERT INTO TransformationParameters
    SELECT m.id, p.id, p.unit FROM
        (SELECT 'MPR_LAMBERT_CONIC_CONFORMAL_2SP' AS id
         UNION ALL SELECT 'MPR_LAMBERT_CONIC_CONFORMAL_2SP_BELGIUM') AS m,
        (SELECT 'PAR_LATITUDE_OF_FALSE_ORIGIN' AS id, 'angle' AS unit
         UNION ALL SELECT 'PAR_LONGITUDE_OF_FALSE_ORIGIN', 'angle'
         UNION ALL SELECT 'PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL', 'angle'
         UNION ALL SELECT 'PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL', 'angle'
         UNION ALL SELECT 'PAR_EASTING_AT_FALSE_ORIGIN', 'length'
         UNION ALL SELECT 'PAR_NORTHING_AT_FALSE_ORIGIN', 'length') AS p;

-- CassiniSoldnerForm's models and SwissMapGridForm.
INSERT INTO TransformationParameters
    SELECT m.id, p.id, p.unit FROM
        (SELECT 'MPR_CASSINI_SOLDNER' AS id
         UNION ALL SELECT 'MPR_HYPERBOLIC_CASSINI_SOLDNER'
         UNION ALL SELECT 'MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA'
         UNION ALL SELECT 'MPR_SWISS_MAP_GRID') AS m,
        (SELECT 'PAR_LATITUDE_OF_NATURAL_ORIGIN' AS id, 'angle' AS unit
         UNION ALL SELECT 'PAR_LONGITUDE_OF_NATURAL_ORIGIN', 'angle'
         UNION ALL SELECT 'PAR_FALSE_EASTING', 'length'
         UNION ALL SELECT 'PAR_FALSE_NORTHING', 'length') AS p;

INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA_SPHERICAL', 'PAR_SPHERICAL_LATITUDE_OF_ORIGIN', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA_SPHERICAL', 'PAR_SPHERICAL_LONGITUDE_OF_ORIGIN', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA_SPHERICAL', 'PAR_FALSE_EASTING', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA_SPHERICAL', 'PAR_FALSE_NORTHING', 'length');

INSERT INTO TransformationParameters VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR', 'PAR_LATITUDE_OF_PROJECTION_CENTRE', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR', 'PAR_LONGITUDE_OF_PROJECTION_CENTRE', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR', 'PAR_AZIMUTH_OF_INITIAL_LINE', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR', 'PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR', 'PAR_SCALE_FACTOR_ON_INITIAL_LINE', 'scale');
INSERT INTO TransformationParameters VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR', 'PAR_FALSE_EASTING', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_HOTINE_OBLIQUE_MERCATOR', 'PAR_FALSE_NORTHING', 'length');

INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR', 'PAR_LATITUDE_OF_PROJECTION_CENTRE', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR', 'PAR_LONGITUDE_OF_PROJECTION_CENTRE', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR', 'PAR_AZIMUTH_OF_INITIAL_LINE', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR', 'PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR', 'PAR_SCALE_FACTOR_ON_INITIAL_LINE', 'scale');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR', 'PAR_EASTING_AT_PROJECTION_CENTRE', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR', 'PAR_NORTHING_AT_PROJECTION_CENTRE', 'length');

INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_LATITUDE_OF_PROJECTION_CENTRE', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_LATITUDE_OF_FIRST_POINT', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_LONGITUDE_OF_FIRST_POINT', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_LATITUDE_OF_SECOND_POINT', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_LONGITUDE_OF_SECOND_POINT', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_SCALE_FACTOR_ON_INITIAL_LINE', 'scale');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_EASTING_AT_PROJECTION_CENTRE', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_OBLIQUE_MERCATOR_2_POINTS', 'PAR_NORTHING_AT_PROJECTION_CENTRE', 'length');

INSERT INTO TransformationParameters VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE', 'PAR_LATITUDE_OF_NATURAL_ORIGIN', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE', 'PAR_LONGITUDE_OF_NATURAL_ORIGIN_INIT', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE', 'PAR_LONGITUDE_OF_NATURAL_ORIGIN_STEP', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE', 'PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN', 'scale');
INSERT INTO TransformationParameters VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE', 'PAR_FALSE_EASTING_INIT', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE', 'PAR_FALSE_EASTING_STEP', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_TRANSVERSE_MERCATOR_MULTIZONE', 'PAR_FALSE_NORTHING', 'length');

-- KrovakObliqueConicConformalForm, both models.
INSERT INTO TransformationParameters
    SELECT m.id, p.id, p.unit FROM
        (SELECT 'MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL' AS id
         UNION ALL SELECT 'MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL_V2') AS m,
        (SELECT 'PAR_LATITUDE_OF_PROJECTION_CENTRE' AS id, 'angle' AS unit
         UNION ALL SELECT 'PAR_LONGITUDE_OF_PROJECTION_CENTRE', 'angle'
         UNION ALL SELECT 'PAR_AZIMUTH_OF_INITIAL_LINE', 'angle'
         UNION ALL SELECT 'PAR_LATITUDE_OF_PSEUDO_STANDARD_PARALLEL', 'angle'
         UNION ALL SELECT 'PAR_SCALE_FACTOR_ON_PSEUDO_STANDARD_PARALLEL', 'scale'
         UNION ALL SELECT 'PAR_EASTING_AT_PROJECTION_CENTRE', 'length'
         UNION ALL SELECT 'PAR_NORTHING_AT_PROJECTION_CENTRE', 'length') AS p;

INSERT INTO TransformationParameters VALUES ('MPR_EQUIDISTANT_CYLINDRICAL', 'PAR_LATITUDE_OF_NATURAL_ORIGIN', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_EQUIDISTANT_CYLINDRICAL', 'PAR_LONGITUDE_OF_NATURAL_ORIGIN', 'angle');

INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL', 'PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL', 'PAR_LONGITUDE_OF_NATURAL_ORIGIN', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL', 'PAR_FALSE_EASTING', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL', 'PAR_FALSE_NORTHING', 'length');

INSERT INTO TransformationParameters VALUES ('MPR_TUNISIA_MINING_GRID', 'PAR_LATITUDE_OF_FALSE_ORIGIN', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_TUNISIA_MINING_GRID', 'PAR_LONGITUDE_OF_FALSE_ORIGIN', 'angle');
INSERT INTO TransformationParameters VALUES ('MPR_TUNISIA_MINING_GRID', 'PAR_EASTING_AT_FALSE_ORIGIN', 'length');
INSERT INTO TransformationParameters VALUES ('MPR_TUNISIA_MINING_GRID', 'PAR_NORTHING_AT_FALSE_ORIGIN', 'length');

-- Transformation models, with the parameters their forms write. File names and scripts are
-- string values and have no unit type.
INSERT INTO TransformationModels VALUES ('MDL_IDENTICAL');
INSERT INTO TransformationModels VALUES ('MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION');
INSERT INTO TransformationModels VALUES ('MDL_HELMERT');
INSERT INTO TransformationModels VALUES ('MDL_SCRIPT');
INSERT INTO TransformationModels VALUES ('MDL_GEODETIC_2D_DIGITAL_MODEL');
INSERT INTO TransformationModels VALUES ('MDL_GEODETIC_LOCALIZATION');
INSERT INTO TransformationModels VALUES ('MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS');
INSERT INTO TransformationModels VALUES ('MDL_NTV2');
INSERT INTO TransformationModels VALUES ('MDL_NADCON');
INSERT INTO TransformationModels VALUES ('MDL_VERTCON');
INSERT INTO TransformationModels VALUES ('MDL_VERTICAL_OFFSET');
INSERT INTO TransformationModels VALUES ('MDL_VERTICAL_OFFSET_AND_SLOPE');
INSERT INTO TransformationModels VALUES ('MDL_GRID_2D_DIGITAL_MODEL');
INSERT INTO TransformationModels VALUES ('MDL_GRID_PLANE_LOCALIZATION');
INSERT INTO TransformationModels VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION');
INSERT INTO TransformationModels VALUES ('MDL_TRANS_DAT_RO');
INSERT INTO TransformationModels VALUES ('MDL_GEOGRAPHIC3D_GEOID');
INSERT INTO TransformationModels VALUES ('MDL_GRID_GEOID');
INSERT INTO TransformationModels VALUES ('MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_US');
INSERT INTO TransformationModels VALUES ('MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_EGM');

-- Vector7ParamsForm, both models. The scale difference is entered in parts per million.
INSERT INTO TransformationParameters
    SELECT m.id, p.id, p.unit FROM
        (SELECT 'MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION' AS id
         UNION ALL SELECT 'MDL_HELMERT') AS m,
        (SELECT 'PAR_X_AXIS_TRANSLATION' AS id, 'length' AS unit
         UNION ALL SELECT 'PAR_Y_AXIS_TRANSLATION', 'length'
         UNION ALL SELECT 'PAR_Z_AXIS_TRANSLATION', 'length'
         UNION ALL SELECT 'PAR_X_AXIS_ROTATION', 'angle'
         UNION ALL SELECT 'PAR_Y_AXIS_ROTATION', 'angle'
         UNION ALL SELECT 'PAR_Z_AXIS_ROTATION', 'angle'
         UNION ALL SELECT 'PAR_SCALE_DIFFERENCE', 'scale') AS p;

INSERT INTO TransformationParameters VALUES ('MDL_SCRIPT', 'PAR_SCRIPT', NULL);

INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_2D_DIGITAL_MODEL', 'PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE', NULL);

INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_LATITUDE_OFFSET', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_LONGITUDE_OFFSET', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_SCALE_DIFFERENCE', 'scale');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_ORDINATE_1_OF_EVALUATION_POINT', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_ORDINATE_2_OF_EVALUATION_POINT', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_VERTICAL_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_INCLINATION_IN_NORTHING', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GEODETIC_LOCALIZATION', 'PAR_INCLINATION_IN_EASTING', 'angle');

INSERT INTO TransformationParameters VALUES ('MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS', 'PAR_LATITUDE_OFFSET', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS', 'PAR_LONGITUDE_OFFSET', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS', 'PAR_GEOID_UNDULATION', 'length');

INSERT INTO TransformationParameters VALUES ('MDL_NTV2', 'PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE', NULL);

INSERT INTO TransformationParameters VALUES ('MDL_NADCON', 'PAR_LATITUDE_DIFFERENCE_FILE', NULL);
INSERT INTO TransformationParameters VALUES ('MDL_NADCON', 'PAR_LONGITUDE_DIFFERENCE_FILE', NULL);

INSERT INTO TransformationParameters VALUES ('MDL_VERTCON', 'PAR_HEIGHT_DIFFERENCE_FILE', NULL);

INSERT INTO TransformationParameters VALUES ('MDL_VERTICAL_OFFSET', 'PAR_VERTICAL_OFFSET', 'length');

INSERT INTO TransformationParameters VALUES ('MDL_VERTICAL_OFFSET_AND_SLOPE', 'PAR_VERTICAL_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_VERTICAL_OFFSET_AND_SLOPE', 'PAR_INCLINATION_IN_LATITUDE', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_VERTICAL_OFFSET_AND_SLOPE', 'PAR_INCLINATION_IN_LONGITUDE', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_VERTICAL_OFFSET_AND_SLOPE', 'PAR_ORDINATE_1_OF_EVALUATION_POINT', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_VERTICAL_OFFSET_AND_SLOPE', 'PAR_ORDINATE_2_OF_EVALUATION_POINT', 'length');

INSERT INTO TransformationParameters VALUES ('MDL_GRID_2D_DIGITAL_MODEL', 'PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE', NULL);

INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_LOCALIZATION', 'PAR_NORTHING_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_LOCALIZATION', 'PAR_EASTING_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_LOCALIZATION', 'PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_LOCALIZATION', 'PAR_SCALE_DIFFERENCE', 'scale');

INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_NORTHING_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_EASTING_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_SCALE_DIFFERENCE', 'scale');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_VERTICAL_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_INCLINATION_IN_NORTHING', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_INCLINATION_IN_EASTING', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_ORDINATE_1_OF_EVALUATION_POINT', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION', 'PAR_ORDINATE_2_OF_EVALUATION_POINT', 'length');

INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_NORTHING_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_EASTING_OFFSET', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_SCALE_DIFFERENCE', 'scale');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_NORTHING_OFFSET_INV', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_EASTING_OFFSET_INV', 'length');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES_INV', 'angle');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_SCALE_DIFFERENCE_INV', 'scale');
INSERT INTO TransformationParameters VALUES ('MDL_TRANS_DAT_RO', 'PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE', NULL);

-- Geoid models: GeoidForm writes the model file for each of them.
INSERT INTO TransformationParameters VALUES ('MDL_GEOGRAPHIC3D_GEOID', 'PAR_GEOID_MODEL_FILE', NULL);
INSERT INTO TransformationParameters VALUES ('MDL_GRID_GEOID', 'PAR_GEOID_MODEL_FILE', NULL);
INSERT INTO TransformationParameters VALUES ('MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_US', 'PAR_GEOID_MODEL_FILE', NULL);
INSERT INTO TransformationParameters VALUES ('MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_EGM', 'PAR_GEOID_MODEL_FILE', NULL);

COMMIT;
